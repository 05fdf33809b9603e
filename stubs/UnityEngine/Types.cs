// Stand-in for Unity's engine (not Unity): value types, time, input, screen and log members that
// src/ calls. Input and Screen take their values from the host program or a test.
using System;
using System.Collections.Generic;

namespace UnityEngine {

public struct Vector2 {
	public float x, y;
	public Vector2(float AX, float AY) { x = AX; y = AY; }
}

public struct Vector3 {
	public float x, y, z;
	public Vector3(float AX, float AY, float AZ) { x = AX; y = AY; z = AZ; }
}

public struct Color {
	public float r, g, b, a;
	public Color(float AR, float AG, float AB, float AA) { r = AR; g = AG; b = AB; a = AA; }
	public static Color white { get { return new Color(1, 1, 1, 1); } }
}

public struct Rect {
	public float x, y, width, height;
	public Rect(float AX, float AY, float AWidth, float AHeight) { x = AX; y = AY; width = AWidth; height = AHeight; }
	public float xMin { get { return x; } }
	public float yMin { get { return y; } }
	public float xMax { get { return x + width; } }
	public float yMax { get { return y + height; } }
}

public struct Bounds {
	public Vector3 center, size;
	public Bounds(Vector3 ACenter, Vector3 ASize) { center = ACenter; size = ASize; }
	public Vector3 min { get { return new Vector3(center.x - size.x / 2, center.y - size.y / 2, center.z - size.z / 2); } }
	public Vector3 max { get { return new Vector3(center.x + size.x / 2, center.y + size.y / 2, center.z + size.z / 2); } }
}

public static class Mathf {
	public static int Min(int a, int b) { return Math.Min(a, b); }
	public static int Max(int a, int b) { return Math.Max(a, b); }
}

public static class Random {
	private static System.Random FRandom = new System.Random();
	/// <summary>
	/// The upper bound is exclusive.
	/// </summary>
	public static int Range(int AMin, int AMax) { return AMax <= AMin ? AMin : FRandom.Next(AMin, AMax); }
}

public static class Time {
	public static float deltaTime { get; internal set; }
	public static float time { get { return (float)Engine.now; } }
}

public enum KeyCode { Escape = 27 }

public enum TextAnchor { UpperLeft, MiddleCenter, LowerCenter }

public enum SystemLanguage { English, French, German, Russian, Spanish, Ukrainian, Unknown }

/// <summary>
/// Keys and mouse buttons are held or released by the host or a test; a press is "down" in the
/// first frame that it is held.
/// </summary>
public static class Input {
	private static HashSet<int> held = new HashSet<int>(), previous = new HashSet<int>();
	public static Vector3 mousePosition { get; set; }

	public static void SetKey(KeyCode AKey, bool AHeld) { Set((int)AKey, AHeld); }
	public static void SetMouseButton(int AButton, bool AHeld) { Set(-1 - AButton, AHeld); }
	private static void Set(int ACode, bool AHeld) { if (AHeld) held.Add(ACode); else held.Remove(ACode); }

	public static bool GetKeyDown(KeyCode AKey) { return held.Contains((int)AKey) && !previous.Contains((int)AKey); }
	public static bool GetMouseButtonDown(int AButton) { return held.Contains(-1 - AButton) && !previous.Contains(-1 - AButton); }
	public static bool GetMouseButtonUp(int AButton) { return !held.Contains(-1 - AButton) && previous.Contains(-1 - AButton); }

	internal static void EndFrame() { previous = new HashSet<int>(held); }
	internal static void Clear() { held.Clear(); previous.Clear(); mousePosition = new Vector3(); }
}

public static class Screen {
	/// <summary>
	/// Unity's Screen.width and height are read-only and report the real window. Here a host or
	/// test sets them, starting at 1080 by 1920.
	/// </summary>
	public static int width { get; set; } = 1080;
	public static int height { get; set; } = 1920;
}

public static class Cursor {
	public static bool visible { get; set; } = true;
}

/// <summary>
/// No renderer: screen and world coordinates are the same.
/// </summary>
public class Camera : Behaviour {
	/// <summary>
	/// There is always one camera, with no gameObject. Unity returns the first enabled camera
	/// tagged MainCamera, or null if there is none.
	/// </summary>
	public static Camera main { get; } = new Camera();
	public Vector3 ScreenToWorldPoint(Vector3 APosition) { return APosition; }
}

public static class Debug {
	public static void Log(object AMessage) { Console.WriteLine("[Log] " + AMessage); }
	public static void Log(object AMessage, Object AContext) { Log(AMessage); }
	public static void LogWarning(object AMessage) { Console.WriteLine("[Warning] " + AMessage); }
	public static void LogError(object AMessage) { Console.WriteLine("[Error] " + AMessage); }
	public static void LogError(object AMessage, Object AContext) { LogError(AMessage); }
	public static void LogException(Exception AException) { Console.WriteLine("[Exception] " + AException); }
}

public class UnityException : Exception {
	public UnityException(string AMessage) : base(AMessage) { }
	public UnityException(string AMessage, Exception AInner) : base(AMessage, AInner) { }
}
}
