// A stand-in for the Unity engine: the application, its clock, its input devices and its log,
// all plain state that the host (the example or a test) sets.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class Application
	{
		public static bool isEditor, isPlaying, isWebPlayer, isLoadingLevel;
		public static int loadedLevel, levelCount, streamedBytes;
		public static string loadedLevelName;
		public static SystemLanguage systemLanguage;
		public static ThreadPriority backgroundLoadingPriority;

		static Application()
		{
			Reset();
		}

		/// <summary>The URL last opened, where the host can read it.</summary>
		public static string OpenedURL { get; private set; }

		public static void OpenURL(string url)
		{
			OpenedURL = url;
		}

		/// <summary>Writes a blank one-pixel placeholder image: nothing is rendered here.</summary>
		public static void CaptureScreenshot(string filename)
		{
			File.WriteAllBytes(filename, Convert.FromBase64String(
				"iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAAAAAA6fptVAAAACklEQVR4nGNgAAAAAgABSK+kcQAAAABJRU5ErkJggg=="));
		}

		internal static void Reset()
		{
			isEditor = isWebPlayer = isLoadingLevel = false;
			isPlaying = true;
			loadedLevel = streamedBytes = 0;
			levelCount = 1;
			loadedLevelName = string.Empty;
			systemLanguage = SystemLanguage.English;
			backgroundLoadingPriority = ThreadPriority.BelowNormal;
			OpenedURL = null;
		}
	}

	public enum SystemLanguage
	{
		Afrikaans,
		Arabic,
		Basque,
		Belarusian,
		Bulgarian,
		Catalan,
		Chinese,
		Czech,
		Danish,
		Dutch,
		English,
		Estonian,
		Faroese,
		Finnish,
		French,
		German,
		Greek,
		Hebrew,
		Hugarian,
		Icelandic,
		Indonesian,
		Italian,
		Japanese,
		Korean,
		Latvian,
		Lithuanian,
		Norwegian,
		Polish,
		Portuguese,
		Romanian,
		Russian,
		SerboCroatian,
		Slovak,
		Slovenian,
		Spanish,
		Swedish,
		Thai,
		Turkish,
		Ukrainian,
		Vietnamese,
		Unknown
	}

	public enum ThreadPriority
	{
		Low = 0,
		BelowNormal = 1,
		Normal = 2,
		High = 4
	}

	public static class Time
	{
		internal const float Epsilon = 1e-4f;
		/// <summary>
		/// Each frame moves the clock by a fixed 0.02 s times timeScale, rounded to six decimals,
		/// unlike Unity, where time and deltaTime follow the real length of each frame.
		/// </summary>
		const double Step = 0.02;
		static double clock;

		public static float timeScale = 1f;
		public static float time { get { return (float)clock; } }
		public static float deltaTime { get { return (float)(Step * timeScale); } }
		public static float fixedDeltaTime { get { return (float)Step; } }

		internal static void Advance()
		{
			clock = Math.Round(clock + Step * timeScale, 6);
		}

		internal static void Reset()
		{
			clock = 0;
			timeScale = 1f;
		}
	}

	public static class Input
	{
		static readonly Dictionary<string, float> Axes = new Dictionary<string, float>();
		static readonly HashSet<string> Held = new HashSet<string>(), Down = new HashSet<string>(), Up = new HashSet<string>();
		static string[] joysticks = new string[0];

		/// <summary>The host presses or releases a button; Down and Up hold for the next frame only.</summary>
		public static void SetButton(string buttonName, bool pressed)
		{
			if (pressed && Held.Add(buttonName))
				Down.Add(buttonName);
			else if (!pressed && Held.Remove(buttonName))
				Up.Add(buttonName);
		}

		/// <summary>The host moves an axis.</summary>
		public static void SetAxis(string axisName, float value)
		{
			Axes[axisName] = value;
		}

		/// <summary>The host connects joysticks.</summary>
		public static void SetJoystickNames(params string[] names)
		{
			joysticks = names;
		}

		/// <summary>
		/// A button or axis name that was never set reads as false or 0 here, unlike Unity, which
		/// throws for a name missing from its input settings.
		/// </summary>
		public static bool GetButton(string buttonName) { return Held.Contains(buttonName); }
		public static bool GetButtonDown(string buttonName) { return Down.Contains(buttonName); }
		public static bool GetButtonUp(string buttonName) { return Up.Contains(buttonName); }
		public static string[] GetJoystickNames() { return joysticks; }

		public static float GetAxis(string axisName)
		{
			float value;
			return Axes.TryGetValue(axisName, out value) ? value : 0f;
		}

		public static void ResetInputAxes()
		{
			Axes.Clear();
			Held.Clear();
			Down.Clear();
			Up.Clear();
		}

		internal static void EndFrame()
		{
			Down.Clear();
			Up.Clear();
		}

		internal static void Reset()
		{
			ResetInputAxes();
			joysticks = new string[0];
		}
	}

	public static class Debug
	{
		public static void Log(object message, Object context = null) { Console.WriteLine(message); }
		public static void LogWarning(object message, Object context = null) { Console.WriteLine("Warning: " + message); }
		public static void LogError(object message, Object context = null) { Console.WriteLine("Error: " + message); }
	}

	public static class Random
	{
		/// <summary>
		/// Seeded with 0, so every run draws the same numbers, unlike Unity, which seeds
		/// differently on each run.
		/// </summary>
		static System.Random generator = new System.Random(0);

		public static float Range(float min, float max)
		{
			return min + (float)generator.NextDouble() * (max - min);
		}
	}
}
