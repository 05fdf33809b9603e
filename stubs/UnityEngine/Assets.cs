// Stand-in for Unity's engine (not Unity): application, saved settings, resources, assets, audio,
// renderers and WWW, with only the members that src/ calls. Nothing is drawn or heard: a sound
// plays for its length in game time, and a screenshot is a blank PNG.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using StbImageSharp;

namespace UnityEngine {

public static class Application {
	private static string FPersistentDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".local", "share", "wordpuzzle");
	private static bool FPersistentDataPathMade;
	/// <summary>
	/// The stand-in's own: set by Quit, read by the host.
	/// </summary>
	public static bool quitRequested { get; internal set; }

	/// <summary>
	/// A folder under the user's home; the host or a test may point it elsewhere.
	/// </summary>
	public static string persistentDataPath {
		get {
			if (!FPersistentDataPathMade) Directory.CreateDirectory(FPersistentDataPath);
			FPersistentDataPathMade = true;
			return FPersistentDataPath;
		}
		set { FPersistentDataPath = value; FPersistentDataPathMade = false; }
	}

	public static bool isPlaying { get; set; }
	public static string productName { get { return "WordPuzzle"; } }
	public static string identifier { get { return "com.example.wordpuzzle"; } }
	public static SystemLanguage systemLanguage { get; set; } = LanguageOf(CultureInfo.CurrentUICulture);

	private static SystemLanguage LanguageOf(CultureInfo ACulture) {
		SystemLanguage LResult;
		string LName = ACulture.IsNeutralCulture ? ACulture.EnglishName : ACulture.Parent.EnglishName;
		return Enum.TryParse(LName, out LResult) ? LResult : SystemLanguage.Unknown;
	}

	/// <summary>
	/// The browser, store and mail apps are hosts: the address is printed.
	/// </summary>
	public static void OpenURL(string AUrl) { Console.WriteLine("[Application.OpenURL] " + AUrl); }

	public static void Quit() {
		Console.WriteLine("[Application.Quit]");
		quitRequested = true;
	}

	private static readonly byte[] BlankPng = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAAC0lEQVR4nGNgAAIAAAUAAXpeqz8AAAAASUVORK5CYII=");

	public static void CaptureScreenshot(string AFileName) {
		string LPath = Path.Combine(persistentDataPath, AFileName);
		File.WriteAllBytes(LPath, BlankPng);
		Console.WriteLine("[Application.CaptureScreenshot] " + LPath);
	}
}

/// <summary>
/// Kept as one JSON file under Application.persistentDataPath, written on every change.
/// </summary>
public static class PlayerPrefs {
	private static Dictionary<string, string> FValues;
	private static string FFile;

	private static Dictionary<string, string> Values() {
		string LFile = Path.Combine(Application.persistentDataPath, "PlayerPrefs.json");
		if (LFile != FFile) {
			FFile = LFile;
			FValues = File.Exists(LFile) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(LFile)) : new Dictionary<string, string>();
		}
		return FValues;
	}

	public static int GetInt(string AKey, int ADefault = 0) {
		string LValue;
		int LResult;
		return Values().TryGetValue(AKey, out LValue) && int.TryParse(LValue, out LResult) ? LResult : ADefault;
	}

	public static string GetString(string AKey, string ADefault = "") {
		string LValue;
		return Values().TryGetValue(AKey, out LValue) ? LValue : ADefault;
	}

	public static void SetInt(string AKey, int AValue) { SetString(AKey, AValue.ToString(CultureInfo.InvariantCulture)); }

	public static void SetString(string AKey, string AValue) {
		Values()[AKey] = AValue;
		Save();
	}

	public static void Save() { File.WriteAllText(FFile ?? Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"), JsonSerializer.Serialize(Values())); }
}

/// <summary>
/// Loads from the Resources folder beside the program (a test may point it elsewhere): a path
/// names a file without its extension.
/// </summary>
public static class Resources {
	public static string path { get; set; } = Path.Combine(AppContext.BaseDirectory, "Resources");

	public static T Load<T>(string APath) where T : Object {
		string LFile = FindFile(path, APath);
		return LFile == null ? null : (T)FromFile(typeof(T), LFile);
	}

	internal static string FindFile(string AFolder, string APath) {
		string LFolder = Path.Combine(AFolder, Path.GetDirectoryName(APath) ?? string.Empty), LName = Path.GetFileName(APath);
		if (!Directory.Exists(LFolder)) return null;
		return Directory.GetFiles(LFolder).Where(f => Path.GetFileNameWithoutExtension(f) == LName).OrderBy(f => f).FirstOrDefault();
	}

	internal static Object FromFile(Type AType, string AFile) {
		string LName = Path.GetFileNameWithoutExtension(AFile);
		byte[] LBytes = File.ReadAllBytes(AFile);
		if (AType == typeof(TextAsset)) return new TextAsset { name = LName, bytes = LBytes };
		if (AType == typeof(AudioClip)) return new AudioClip(LBytes) { name = LName };
		if (AType == typeof(GameObject)) return new GameObject(LName, true, true);
		if (AType == typeof(Sprite)) {
			Texture2D LTexture = new Texture2D(0, 0);
			if (!LTexture.LoadImage(LBytes)) return null;
			Sprite LSprite = Sprite.Create(LTexture, new Rect(0, 0, LTexture.width, LTexture.height), new Vector2(0.5f, 0.5f));
			LSprite.name = LName;
			return LSprite;
		}
		return null;
	}

	public static void UnloadAsset(Object AAsset) { }
	public static void UnloadUnusedAssets() { }
}

/// <summary>
/// A folder of files, loaded as Resources are.
/// </summary>
public class AssetBundle : Object {
	private string FFolder;
	public static AssetBundle LoadFromFile(string AFolder) { return Directory.Exists(AFolder) ? new AssetBundle { FFolder = AFolder } : null; }

	public T LoadAsset<T>(string AName) where T : Object {
		string LFile = Resources.FindFile(FFolder, AName);
		return LFile == null ? null : (T)Resources.FromFile(typeof(T), LFile);
	}
}

public class TextAsset : Object {
	public byte[] bytes { get; internal set; }
	public string text { get { return new StreamReader(new MemoryStream(bytes), Encoding.UTF8).ReadToEnd(); } }
}

public class AudioClip : Object {
	/// <summary>
	/// Seconds, read from a WAV header; other files (the blank placeholders) last 0 s.
	/// </summary>
	public float length { get; private set; }

	internal AudioClip(byte[] ABytes) {
		if (ABytes.Length > 44 && Encoding.ASCII.GetString(ABytes, 0, 4) == "RIFF" && BitConverter.ToInt32(ABytes, 28) > 0)
			length = (float)(ABytes.Length - 44) / BitConverter.ToInt32(ABytes, 28);
	}
}

public class AudioSource : Behaviour {
	private double FStarted = -1;
	public AudioClip clip { get; set; }
	public bool playOnAwake { get; set; } = true;
	public bool loop { get; set; }

	public void Play() {
		FStarted = Engine.now;
		Console.WriteLine("[AudioSource.Play] " + (clip == null ? "(none)" : clip.name));
	}

	public bool isPlaying { get { return FStarted >= 0 && clip != null && (loop || Engine.now < FStarted + clip.length); } }
}

public class Texture : Object {
	public int width { get; protected set; }
	public int height { get; protected set; }
}

public class Texture2D : Texture {
	public Texture2D(int AWidth, int AHeight) { width = AWidth; height = AHeight; }

	/// <summary>
	/// Decodes PNG or JPEG bytes and takes the image's size; false on other bytes.
	/// </summary>
	public bool LoadImage(byte[] AData) {
		try {
			ImageResult LImage = ImageResult.FromMemory(AData, ColorComponents.RedGreenBlueAlpha);
			width = LImage.Width;
			height = LImage.Height;
			return true;
		} catch (Exception) {
			return false;
		}
	}
}

public class Sprite : Object {
	public Texture2D texture { get; private set; }
	public Rect rect { get; private set; }
	/// <summary>
	/// 100 pixels a unit, centred on the pivot.
	/// </summary>
	public Bounds bounds { get { return new Bounds(new Vector3(), new Vector3(rect.width / 100, rect.height / 100, 0)); } }

	public static Sprite Create(Texture2D ATexture, Rect ARect, Vector2 APivot) { return new Sprite { texture = ATexture, rect = ARect }; }
}

public class Material : Object { }

public class Font : Object {
	public Material material { get; set; }
}

public class Renderer : Component {
	public Material sharedMaterial { get; set; }
}

public class MeshRenderer : Renderer { }

public class SpriteRenderer : Renderer {
	public Sprite sprite { get; set; }
	public Color color { get; set; } = Color.white;

	public Bounds bounds {
		get {
			Vector3 LSize = sprite == null ? new Vector3() : sprite.bounds.size, LScale = transform.lossyScale;
			return new Bounds(transform.position, new Vector3(LSize.x * LScale.x, LSize.y * LScale.y, 0));
		}
	}
}

public class TextMesh : Component {
	public string text { get; set; } = string.Empty;
	public Font font { get; set; }
}

public class CanvasGroup : Behaviour {
	private float FAlpha = 1;
	public float alpha { get { return FAlpha; } set { FAlpha = Math.Max(0, Math.Min(1, value)); } }
}

public class Canvas : Behaviour { }

public class CanvasRenderer : Component { }

/// <summary>
/// file:// addresses are read at once; http is fetched with HttpClient in the background, and a
/// coroutine that yields the WWW waits until it is done.
/// </summary>
public class WWW : IDisposable {
	private static readonly HttpClient FClient = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
	private Task<byte[]> FTask;
	private byte[] FBytes;
	private string FError;

	public string url { get; private set; }

	public WWW(string AUrl) {
		url = AUrl;
		if (AUrl.StartsWith("file://")) {
			try {
				FBytes = File.ReadAllBytes("/" + AUrl.Substring("file://".Length).TrimStart('/'));
			} catch (Exception e) {
				FError = e.Message;
			}
		} else {
			FTask = FClient.GetByteArrayAsync(AUrl);
		}
	}

	public bool isDone { get { return FTask == null || FTask.IsCompleted; } }

	private void Finish() {
		if (FTask == null) return;
		try {
			FBytes = FTask.GetAwaiter().GetResult();
		} catch (Exception e) {
			FError = e.Message;
		}
		FTask = null;
	}

	public string error { get { Finish(); return FError; } }
	public byte[] bytes { get { Finish(); return FBytes ?? new byte[0]; } }
	public string text { get { return new StreamReader(new MemoryStream(bytes), Encoding.UTF8).ReadToEnd(); } }

	// Drops the request and what it fetched.
	public void Dispose() {
		FTask = null;
		FBytes = null;
	}
}
}
