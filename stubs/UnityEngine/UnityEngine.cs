// A plain stand-in of the Unity engine, which is not here: only the members that the panel
// scripts call, working plainly, and what a host needs besides to drive one run and read what
// happened (the pending click, the buttons drawn, the scene and address asked for, the clip
// played, the ints saved). It draws, plays and loads nothing.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public AudioSource audio { get; } = new AudioSource();

		// Calls this component's method of that name, public or private, as the engine calls
		// Start and OnGUI.
		public void SendMessage(string methodName)
		{
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
		}
	}

	public class AudioSource
	{
		public AudioClip clip;

		// The clip that played last; there is no sound.
		public AudioClip played;

		public void Play()
		{
			played = clip;
		}
	}

	public class AudioClip
	{
		public string name;
	}

	public class GUISkin
	{
		public string name;
	}

	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public static class GUI
	{
		public static GUISkin skin;

		// The pending click in screen pixels, origin at the top left, set by the host.
		public static (float x, float y)? click;

		// Each button drawn, with the skin it was drawn with.
		public static List<(Rect rect, GUISkin skin)> drawn = new List<(Rect rect, GUISkin skin)>();

		public static bool Button(Rect position, string text)
		{
			drawn.Add((position, skin));
			if (click is (float x, float y) && x >= position.x && x < position.x + position.width && y >= position.y && y < position.y + position.height)
			{
				click = null;
				return true;
			}
			return false;
		}
	}

	public static class Screen
	{
		public static int width = 1280;
		public static int height = 720;
	}

	public static class Time
	{
		public static float timeSinceLevelLoad;
		public static float timeScale = 1f;
	}

	public static class Application
	{
		// The running scene's index, set by the host.
		public static int loadedLevel;

		// The scene asked for last, by name or by index.
		public static object requestedLevel;

		// The address opened last; there is no browser.
		public static string openedURL;

		public static void LoadLevel(string name)
		{
			requestedLevel = name;
		}

		public static void LoadLevel(int index)
		{
			requestedLevel = index;
		}

		public static void OpenURL(string url)
		{
			openedURL = url;
		}
	}

	public static class PlayerPrefs
	{
		static readonly SortedDictionary<string, int> ints = new SortedDictionary<string, int>();

		// The ints saved so far, by key.
		public static IReadOnlyDictionary<string, int> saved => ints;

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}

		public static int GetInt(string key, int defaultValue)
		{
			return ints.TryGetValue(key, out int value) ? value : defaultValue;
		}

		public static void DeleteAll()
		{
			ints.Clear();
		}
	}
}
