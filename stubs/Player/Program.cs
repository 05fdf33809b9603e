// Stand-in for the Unity player (the host, not the game): makes the scene root "root" in the
// engine stand-in's blank scene, adds BWContext, runs frames at 60 a second and prints the screen
// as text, first after one second and then after each input. Input lines: a button's path (clicks
// it), "escape" (Escape held for one frame), "wait N" (N seconds), or an empty line (one second);
// half a second passes after a click or Escape.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using UnityEngine;
using UnityEngine.UI;

static class Program {
	const float cFrame = 1f / 60;
	// A click, and the time until the next one.
	const float cClick = 0.5f;

	static void Main() {
		Console.OutputEncoding = Encoding.UTF8;
		Application.isPlaying = true;
		GameObject LRoot = Engine.CreateSceneRoot("root");
		LRoot.AddComponent<BWContext>();
		Run(1);
		Print(LRoot);

		string LLine;
		while (!Application.quitRequested && (LLine = Console.ReadLine()) != null) {
			LLine = LLine.Trim();
			Console.WriteLine("> " + LLine);
			if (LLine == string.Empty) Run(1);
			else if (LLine.StartsWith("wait ")) Run(float.Parse(LLine.Substring(5), CultureInfo.InvariantCulture));
			else if (LLine == "escape") {
				Input.SetKey(KeyCode.Escape, true);
				Run(cFrame);
				Input.SetKey(KeyCode.Escape, false);
				Run(cClick);
			} else Click(LRoot, LLine);
			if (!Application.quitRequested) Print(LRoot);
		}
		Console.WriteLine("[player stopped]");
	}

	// Frames of 1/60 s, paced to the clock.
	static void Run(float ASeconds) {
		Stopwatch LWatch = Stopwatch.StartNew();
		int LFrames = Math.Max(1, (int)Math.Round(ASeconds / cFrame));
		for (int i = 0; i < LFrames && !Application.quitRequested; i++) {
			Engine.RunFrame(cFrame);
			int LAhead = (int)((i + 1) * cFrame * 1000 - LWatch.ElapsedMilliseconds);
			if (LAhead > 0) Thread.Sleep(LAhead);
		}
	}

	static void Click(GameObject ARoot, string APath) {
		Button LButton = ARoot.GetComponentsInChildren<Button>(false).FirstOrDefault(b => PathOf(b.transform) == APath);
		if (LButton == null) Console.WriteLine("[no such button on the screen]");
		else if (!LButton.interactable || !LButton.enabled) Console.WriteLine("[the button is disabled]");
		else {
			try {
				LButton.onClick.Invoke();
			} catch (Exception e) {
				Console.WriteLine("[Exception] " + e);
			}
			Run(cClick);
		}
	}

	static void Print(GameObject ARoot) {
		Console.WriteLine("=== screen ===");
		HashSet<Text> LButtonTexts = new HashSet<Text>();
		foreach (Button LButton in ARoot.GetComponentsInChildren<Button>(false)) {
			Text LText = LButton.gameObject.GetComponentsInChildren<Text>(false).FirstOrDefault();
			if (LText != null) LButtonTexts.Add(LText);
			Console.WriteLine("[button] " + PathOf(LButton.transform) + (LText == null ? "" : "  \"" + Show(LText) + "\"")
				+ (LButton.transform.lossyScale.x == 0 ? "  (hidden)" : "") + (LButton.interactable ? "" : "  (disabled)"));
		}
		foreach (Text LText in ARoot.GetComponentsInChildren<Text>(false))
			if (!LButtonTexts.Contains(LText)) Console.WriteLine("[text]   " + PathOf(LText.transform) + "  \"" + Show(LText) + "\"");
	}

	// A text scaled to nothing is not seen.
	static string Show(Text AText) { return AText.transform.lossyScale.x == 0 ? "" : AText.text.Replace("\n", " | "); }

	// Path under the root; the N-th of same-named siblings gets #N.
	static string PathOf(Transform ATransform) {
		if (ATransform.parent == null) return "/" + ATransform.name;
		int LSame = 0, LIndex = 0;
		for (int i = 0; i < ATransform.parent.childCount; i++) {
			Transform LChild = ATransform.parent.GetChild(i);
			if (LChild.name != ATransform.name) continue;
			LSame++;
			if (LChild == ATransform) LIndex = LSame;
		}
		return PathOf(ATransform.parent) + "/" + ATransform.name + (LSame > 1 ? "#" + LIndex : "");
	}
}
