// Stand-in for the Unity engine's static services, not the real UnityEngine: time, screen,
// levels, saved keys, loaded objects, log, input and immediate-mode GUI, as src/ calls them.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		/// <summary>The frame's length times timeScale.</summary>
		public static float deltaTime { get; internal set; }
		public static float time => (float)Engine.clock;
		public static float timeScale = 1;
		public static float fixedDeltaTime = 0.02f;
	}

	public static class Screen
	{
		public static int width = 600, height = 1024;
		public static bool showCursor = true;
		public static void SetResolution(int width, int height, bool fullscreen) { Screen.width = width; Screen.height = height; }
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; } = "";
		/// <summary>Takes effect at the end of the frame.</summary>
		public static void LoadLevel(string name) => Engine.levelToLoad = name;
		public static void Quit() => Engine.quit = true;
	}

	/// <summary>Kept in memory for the run; a missing key reads 0 or "".</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> keys = new Dictionary<string, object>();
		public static int GetInt(string key) => keys.TryGetValue(key, out var v) && v is int i ? i : 0;
		public static void SetInt(string key, int value) => keys[key] = value;
		public static string GetString(string key) => keys.TryGetValue(key, out var v) && v is string s ? s : "";
		public static void SetString(string key, string value) => keys[key] = value;
		public static bool HasKey(string key) => keys.ContainsKey(key);
		public static void DeleteKey(string key) => keys.Remove(key);
		public static void DeleteAll() => keys.Clear();
	}

	public static class Resources
	{
		/// <summary>The loaded objects of a type, inactive ones too.</summary>
		public static Object[] FindObjectsOfTypeAll(Type type) =>
			Engine.objects.SelectMany(o => o.components.Prepend<Object>(o)).Where(type.IsInstanceOfType).ToArray();
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}

	public enum KeyCode { Escape }
	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public TouchPhase phase;
		public int tapCount;
		public Vector2 deltaPosition;
	}

	/// <summary>Reads what the host set for this frame in Engine.</summary>
	public static class Input
	{
		public static bool GetKey(string name) => Engine.keysHeld.Contains(name);
		public static bool GetKeyDown(string name) => Engine.keysDown.Contains(name);
		public static bool GetKeyDown(KeyCode key) => GetKeyDown(key.ToString().ToLowerInvariant());
		public static bool GetButtonDown(string name) => Engine.buttonsDown.Contains(name);
		public static bool GetMouseButtonDown(int button) => button == 0 && Engine.mouseDown;
		public static Vector3 mousePosition => Engine.mousePosition;
		public static Vector3 acceleration => Engine.acceleration;
		public static int touchCount => Engine.touches.Count;
		public static Touch GetTouch(int index) => Engine.touches[index];
	}

	public class GUISkin : Object { }

	/// <summary>Draws nothing: only its state and its buttons' clicks are kept.</summary>
	public static class GUI
	{
		public static Color color = Color.white;
		public static int depth;
		public static GUISkin skin;
		public static Matrix4x4 matrix = Matrix4x4.identity;
		public static void DrawTexture(Rect position, Texture image) { }
		/// <summary>True where the left button went down inside it this frame; GUI y counts from the top.</summary>
		public static bool Button(Rect position, string text) =>
			Engine.mouseDown && position.Contains(matrix.inverse.MultiplyPoint(new Vector3(Engine.mousePosition.x, Screen.height - Engine.mousePosition.y, 0)));
	}
}
