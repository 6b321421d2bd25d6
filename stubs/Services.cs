/*
 * Stand-ins for the ad service (Unity Ads) and the sign-in service (Google Play Games), and for
 * the pieces of the Play Games plugin that src/GooglePlayGames names. Neither service can be
 * reached here: the ads stand-in shows nothing and answers that the ad finished; the Play Games
 * stand-in signs nobody in and reports nothing. Each says what it was asked through Debug.Log.
 */
using System;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback { get; set; }
	}

	public static class Advertisement
	{
		public static bool isSupported => true;
		public static bool isInitialized { get; private set; }

		public static void Initialize(string appId)
		{
			Debug.Log("Ads: initialized with game ID " + appId);
			isInitialized = true;
		}

		public static bool IsReady() => isInitialized;

		public static void Show(string zoneId, ShowOptions options)
		{
			Debug.Log("Ads: an ad is shown");
			options?.resultCallback?.Invoke(ShowResult.Finished);
		}

		internal static void Reset() => isInitialized = false;
	}
}

namespace GooglePlayGames
{
	public class PlayGamesPlatform : ISocialPlatform, ILocalUser
	{
		static PlayGamesPlatform instance;

		public static PlayGamesPlatform Instance => instance ??= new PlayGamesPlatform();

		public static PlayGamesPlatform Activate()
		{
			Social.Active = Instance;
			Debug.Log("Play Games: activated");
			return Instance;
		}

		public ILocalUser localUser => this;

		// Nobody can sign in here.
		public void Authenticate(Action<bool> callback)
		{
			Debug.Log("Play Games: sign-in asked, not signed in");
			callback(false);
		}

		public void ReportProgress(string achievementID, double progress, Action<bool> callback)
		{
			Debug.Log("Play Games: progress " + progress + " on " + achievementID);
			callback(false);
		}

		public void ReportScore(long score, string board, Action<bool> callback)
		{
			Debug.Log("Play Games: score " + score + " on " + board);
			callback(false);
		}

		public void ShowAchievementsUI() => Debug.Log("Play Games: achievements UI");

		public void ShowLeaderboardUI(string leaderboardId) => Debug.Log("Play Games: leaderboard UI " + leaderboardId);
	}
}

namespace GooglePlayGames.BasicApi
{
	public interface OnStateLoadedListener { }

	public interface AppStateClient
	{
		void LoadState(int slot, OnStateLoadedListener listener);
		void UpdateState(int slot, byte[] data, OnStateLoadedListener listener);
	}
}

namespace GooglePlayGames.BasicApi.Multiplayer
{
	public class Invitation { }

	public class TurnBasedMatch { }
}

namespace GooglePlayGames.OurUtils
{
	public static class Misc
	{
		public static T CheckNotNull<T>(T value)
		{
			if (value == null)
				throw new ArgumentNullException();
			return value;
		}
	}
}
