/*
 * Stand-in for Unity's runtime services that src/ uses: Time, Input (touches and keys fed by the
 * example host frame by frame), Screen, Application (levels, quit, log), PlayerPrefs (in memory
 * for the run), Debug and Social. Unity can't run here; the stand-in plays the Android player.
 */
using System;
using System.Collections.Generic;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
	public static class Time
	{
		public static float time { get; internal set; }
		/// <summary>
		/// Fixed at 0.02 in this stub, unlike Unity, where it is the measured length of the last
		/// frame.
		/// </summary>
		public static float deltaTime => 0.02f;
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public enum KeyCode { None = 0, Escape = 27 }

	public struct Touch
	{
		public TouchPhase phase { get; set; }
		public Vector2 position { get; set; }
		public Vector2 deltaPosition { get; set; }
	}

	public static class Input
	{
		static Touch[] current = new Touch[0];
		static KeyCode keyDown;

		public static int touchCount => current.Length;
		public static Touch[] touches => current;
		public static Touch GetTouch(int index) => current[index];
		public static bool GetKeyDown(KeyCode key) => key != KeyCode.None && key == keyDown;

		// host: the input of the next frame.
		public static void Feed(KeyCode key, params Touch[] touches)
		{
			keyDown = key;
			current = touches;
		}
	}

	public static class Screen
	{
		public static int width { get; private set; } = 1920;
		public static int height { get; private set; } = 1080;

		/// <summary>
		/// The fullscreen argument is ignored in this stub, unlike Unity, which uses it to choose
		/// the window mode.
		/// </summary>
		public static void SetResolution(int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
		}
	}

	public enum RuntimePlatform { Android = 11 }

	public enum LogType { Error, Assert, Warning, Log, Exception }

	public static class Application
	{
		public delegate void LogCallback(string condition, string stackTrace, LogType type);

		public static event LogCallback logMessageReceived;
		public static event Action quitting;

		public static int loadedLevel { get; internal set; }
		public static RuntimePlatform platform => RuntimePlatform.Android;

		// Switches at the end of the frame.
		public static void LoadLevel(int index) => Engine.pendingLevel = index;

		public static void Quit() => quitting?.Invoke();

		internal static void Log(string condition, string stackTrace, LogType type) => logMessageReceived?.Invoke(condition, stackTrace, type);
	}

	public static class Debug
	{
		public static void Log(object message) => Application.Log(message?.ToString(), "", LogType.Log);
		public static void LogError(object message) => Application.Log(message?.ToString(), "", LogType.Error);
		public static void LogException(Exception exception) => Application.Log(exception.GetType().Name + ": " + exception.Message, exception.StackTrace, LogType.Exception);
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public static int GetInt(string key) => values.TryGetValue(key, out var value) && value is int i ? i : 0;
		public static string GetString(string key) => values.TryGetValue(key, out var value) && value is string s ? s : "";
		public static void SetInt(string key, int value) => values[key] = value;
		public static void SetString(string key, string value) => values[key] = value;
		/// <summary>
		/// Does nothing in this stub, unlike Unity, which writes the stored values to disk.
		/// </summary>
		public static void Save() { }
		public static void DeleteAll() => values.Clear();
	}

	// Forwards to the active social platform.
	public static class Social
	{
		public static ISocialPlatform Active { get; set; }
		public static ILocalUser localUser => Active.localUser;

		public static void ReportProgress(string achievementID, double progress, Action<bool> callback) => Active.ReportProgress(achievementID, progress, callback);
		public static void ReportScore(long score, string board, Action<bool> callback) => Active.ReportScore(score, board, callback);
		public static void ShowAchievementsUI() => Active.ShowAchievementsUI();
	}
}

namespace UnityEngine.SocialPlatforms
{
	public interface ILocalUser
	{
		void Authenticate(Action<bool> callback);
	}

	public interface ISocialPlatform
	{
		ILocalUser localUser { get; }
		void ReportProgress(string achievementID, double progress, Action<bool> callback);
		void ReportScore(long score, string board, Action<bool> callback);
		void ShowAchievementsUI();
	}
}
