using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts an empty scene with its own data folder; the level server is unreachable.
/// </summary>
public static class TestGame {
	public static string NewData() {
		Engine.Reset();
		string LFolder = Path.Combine(Path.GetTempPath(), "wordpuzzle-tests", Guid.NewGuid().ToString("N"));
		Application.persistentDataPath = LFolder;
		Application.isPlaying = true;
		Resources.path = Path.Combine(AppContext.BaseDirectory, "Resources");
		BWGameConsts.cURLLevels = "file://" + LFolder + "/server/levels/";
		BWGameConsts.cURLLevelsConfig = BWGameConsts.cURLLevels + "config.json";
		Advertisement.ready = true;
		Advertisement.result = ShowResult.Finished;
		UnityPurchasing.testPays = false;
		// a new game process: no level download under way
		typeof(BWLevelsUpdaterFromServer).GetField("DownloadingLevel", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
		return LFolder;
	}

	public static GameObject Start() {
		GameObject LRoot = Engine.CreateSceneRoot("root");
		LRoot.AddComponent<BWContext>();
		Engine.RunFor(1);
		return LRoot;
	}

	/// <summary>
	/// A copy of the game's Resources with the given levels (number to answer) added or replaced.
	/// </summary>
	public static void WithLevels(params (int, string)[] ALevels) {
		string LFolder = Path.Combine(Application.persistentDataPath, "Resources");
		foreach (string LFile in Directory.GetFiles(Resources.path, "*", SearchOption.AllDirectories)) {
			string LCopy = Path.Combine(LFolder, Path.GetRelativePath(Resources.path, LFile));
			Directory.CreateDirectory(Path.GetDirectoryName(LCopy));
			File.Copy(LFile, LCopy, true);
		}
		foreach ((int, string) LLevel in ALevels) {
			string LLevelFolder = Path.Combine(LFolder, "Levels", LLevel.Item1.ToString("000"));
			Directory.CreateDirectory(LLevelFolder);
			File.WriteAllText(Path.Combine(LLevelFolder, "q.txt"), LLevel.Item2);
			if (!File.Exists(Path.Combine(LLevelFolder, "i.bytes"))) File.Copy(Path.Combine(LFolder, "Levels", "001", "i.bytes"), Path.Combine(LLevelFolder, "i.bytes"));
		}
		Resources.path = LFolder;
	}

	/// <summary>
	/// The answer of a shipped level, as the keys show it.
	/// </summary>
	public static string Answer(int ANumber) {
		return File.ReadAllText(Path.Combine(Resources.path, "Levels", ANumber.ToString("000"), "q.txt")).ToUpper();
	}

	/// <summary>
	/// Starts on saved progress: the level played last and the last completed one (indexes).
	/// </summary>
	public static GameObject StartAt(int ALastPlayLevel, int ALastCompletedLevel) {
		PlayerPrefs.SetInt("LastPlayLevel", ALastPlayLevel);
		PlayerPrefs.SetInt("LastCompletedLevel", ALastCompletedLevel);
		return Start();
	}

	/// <summary>
	/// The game closed and started again on the same data.
	/// </summary>
	public static GameObject Restart() {
		Engine.Reset();
		return Start();
	}

	/// <summary>
	/// Clicks, for each letter, a keyboard key that holds it and is not used.
	/// </summary>
	public static void Type(string AAnswer) {
		foreach (char LLetter in AAnswer) {
			Button LKey = "/root/Game/Keyboard".GetObjByPath().GetComponentsInChildren<Button>(true)
				.First(b => b.interactable && b.gameObject.GetObj("Text").GetComponent<Text>().text == LLetter.ToString());
			LKey.onClick.Invoke();
			Engine.RunFor(0.5f);
		}
	}

	public static void CloseMessage() { Click("/root/Message/Background/ButtonOk"); }

	public static GameObject NewGame() {
		NewData();
		return Start();
	}

	/// <summary>
	/// A path as the player prints it: "#N" picks the N-th of same-named siblings.
	/// </summary>
	public static GameObject Find(string APath) {
		string[] LParts = APath.Split('#');
		GameObject LObject = LParts[0].GetObjByPath();
		for (int i = 1; i < LParts.Length; i++) {
			string[] LRest = LParts[i].Split(new char[] { '/' }, 2);
			Transform LParent = LObject.transform.parent;
			LObject = Enumerable.Range(0, LParent.childCount).Select(LParent.GetChild).Where(c => c.name == LObject.name).ElementAt(int.Parse(LRest[0]) - 1).gameObject;
			if (LRest.Length > 1) LObject = LObject.GetObj(LRest[1]);
		}
		return LObject;
	}

	public static void Click(string APath) {
		Button LButton = Find(APath).GetComponent<Button>();
		Assert.True(LButton.gameObject.activeInHierarchy && LButton.interactable, APath);
		LButton.onClick.Invoke();
		Engine.RunFor(0.5f);
	}

	public static string Text(string APath) { return Find(APath).GetComponent<Text>().text; }
	public static bool Shown(string APath) { return Find(APath).activeInHierarchy; }

	public static string[] Keys(string AOwner) {
		return AOwner.GetObjByPath().GetComponentsInChildren<Button>(true).Select(b => b.gameObject.GetObj("Text").GetComponent<Text>().text).ToArray();
	}

	public static string Printed(Action AAction) {
		TextWriter LOut = Console.Out;
		StringWriter LWriter = new StringWriter();
		Console.SetOut(LWriter);
		try { AAction(); } finally { Console.SetOut(LOut); }
		return LWriter.ToString();
	}
}
