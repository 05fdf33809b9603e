using System;
using System.IO;
using System.Linq;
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
		return LFolder;
	}

	public static GameObject Start() {
		GameObject LRoot = Engine.CreateSceneRoot("root");
		LRoot.AddComponent<BWContext>();
		Engine.RunFor(1);
		return LRoot;
	}

	public static GameObject NewGame() {
		NewData();
		return Start();
	}

	public static void Click(string APath) {
		Button LButton = APath.GetObjByPath().GetComponent<Button>();
		Assert.True(LButton.gameObject.activeInHierarchy && LButton.interactable, APath);
		LButton.onClick.Invoke();
		Engine.RunFor(0.5f);
	}

	public static string Text(string APath) { return APath.GetObjByPath().GetComponent<Text>().text; }
	public static bool Shown(string APath) { return APath.GetObjByPath().activeInHierarchy; }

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
