/*
 * Declares the shape of a callback that reports progress toward an id and then reports success.
 */
using UnityEngine;

namespace GooglePlayGames
{
    delegate void ReportProgress(string id, double progress, System.Action<bool> callback);
}
