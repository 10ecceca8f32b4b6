// Stands in for the Unity engine; it prints what it draws and plays.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		public static void Destroy(Object obj) { Console.WriteLine("destroy " + obj.name); }
	}

	public class GameObject : Object {}
	public class Font : Object {}
	public class AudioClip : Object {}

	public class Component : Object
	{
		public void SendMessage(string methodName)
		{
			// A method the component lacks is silently skipped here, while Unity by default logs
			// an error when no receiver exists.
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
		}
	}

	public class Behaviour : Component { public bool enabled = true; }
	public class MonoBehaviour : Behaviour {}

	public class AudioSource : Behaviour
	{
		public void PlayOneShot(AudioClip clip) { Console.WriteLine("play " + clip.name); }
	}

	public struct Vector2 { public float x, y; }

	public struct Color { public Color(float r, float g, float b) {} }

	public struct Rect { public float x, y, width, height; }

	public enum TextAnchor { MiddleLeft, MiddleCenter, MiddleRight }

	public class GUIStyleState { public Color textColor; }

	public class GUIStyle
	{
		public Font font;
		public int fontSize;
		public TextAnchor alignment;
		public GUIStyleState normal = new GUIStyleState();
	}

	public class GUISkin
	{
		public Font font;
		public GUIStyle button = new GUIStyle(), label = new GUIStyle();
	}

	public static class Screen { public static int width = 800, height = 480; }

	public static class GUI
	{
		public static GUISkin skin;
		//Set by the host
		public static string pressed;

		public static void Label(Rect position, string text, GUIStyle style)
		{
			Console.WriteLine("label {0} {1}px: {2}", style.font.name, style.fontSize, text);
		}

		public static bool Button(Rect position, string text)
		{
			Console.WriteLine("button {0}px: {1}", skin.button.fontSize, text);
			// This reports a press when the text matches GUI.pressed, not from any input.
			return text == pressed;
		}
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Values live only in memory and are not saved to disk.
		/// </summary>
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key) { return ints.GetValueOrDefault(key); }
		public static void SetInt(string key, int value) { ints[key] = value; }
	}
}
