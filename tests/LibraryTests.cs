/*
 * Unit-tests the library pieces that sit outside the game flow: scene managers, localized text,
 * layout fitting, the hand cursor, the model validator, the audio playlist, resource loaders,
 * object creation, rectangles, pools and JSON helpers. Tests that need their own files write them
 * under the folder TestGame.NewData returns and point Resources.path there. Time passes only
 * through Engine.RunFrame and Engine.RunFor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SceneManagerTests {
	/// <summary>
	/// Wraps the root's child of that name in a scene of the given style, owned by the manager.
	/// </summary>
	static CGCustomScene Scene(GameObject ARoot, string AName, CGSceneManager AManager, CGSceneStyle AStyle) {
		return new CGCustomScene(ARoot.transform.Find(AName).gameObject, AManager) { SceneStyle = AStyle };
	}

	/// <summary>
	/// Logs each of the five manager events with the scene object's name, so a test can compare
	/// exact sequences. Tests clear the shared list before the step they check.
	/// </summary>
	static List<string> Record(CGSceneManager AManager) {
		List<string> LEvents = new List<string>();
		AManager.OnSceneBeforeShow += s => LEvents.Add("beforeShow " + s.gameObject.name);
		AManager.OnSceneActivate += s => LEvents.Add("activate " + s.gameObject.name);
		AManager.OnSceneShow += s => LEvents.Add("show " + s.gameObject.name);
		AManager.OnSceneClose += s => LEvents.Add("close " + s.gameObject.name);
		AManager.OnSceneAfterClose += s => LEvents.Add("afterClose " + s.gameObject.name);
		return LEvents;
	}

	[Fact]
	public void SoloScenesHideThoseBelowModalOnesDontEventsComeInOrderAndEscapeReachesTheTop() {
		TestGame.NewData();
		// The root comes with children A, B and C, which Scene looks up by name.
		GameObject LRoot = Engine.CreateSceneRoot("root");
		CGSceneManager LManager = new CGSceneManager(LRoot.AddComponent<CGContext>());
		List<string> LEvents = Record(LManager);
		CGCustomScene A = Scene(LRoot, "A", LManager, CGSceneStyle.SceneStyle_Solo), B = Scene(LRoot, "B", LManager, CGSceneStyle.SceneStyle_Solo),
			C = Scene(LRoot, "C", LManager, CGSceneStyle.ssModal);
		Assert.False(A.GetVisible());
		LManager.SetMainScene(A);
		// Solo B hides A. Modal C leaves B visible, and showing it raises beforeShow, activate and
		// show in that order, which makes C the active scene.
		B.Show();
		Assert.False(A.GetVisible());
		Assert.True(B.GetVisible());
		LEvents.Clear();
		C.Show();
		Assert.True(B.GetVisible() && C.GetVisible());
		Assert.Equal(new[] { "beforeShow C", "activate C", "show C" }, LEvents);
		Assert.Same(C, LManager.ActiveScene());

		LEvents.Clear();
		// Escape is held for exactly one onUpdate, which closes only the top scene C: close, then
		// activate of the scene beneath, then afterClose. Releasing the key keeps later updates
		// from reading it.
		Input.SetKey(KeyCode.Escape, true);
		LManager.onUpdate();
		Input.SetKey(KeyCode.Escape, false);
		Assert.Equal(new[] { "close C", "activate B", "afterClose C" }, LEvents);
		Assert.False(C.GetVisible());
		Assert.True(B.GetVisible());

		// Closing B makes A visible and active again.
		B.Close();
		Assert.True(A.GetVisible());
		Assert.Same(A, LManager.ActiveScene());
	}

	[Fact]
	public void TheFadeManagerFadesScenesInAndOut() {
		TestGame.NewData();
		GameObject LRoot = Engine.CreateSceneRoot("root");
		CGSceneManagerFade LManager = new CGSceneManagerFade(LRoot.AddComponent<CGContext>());
		List<string> LEvents = Record(LManager);
		CGCustomScene A = Scene(LRoot, "A", LManager, CGSceneStyle.SceneStyle_Solo), B = Scene(LRoot, "B", LManager, CGSceneStyle.SceneStyle_Solo);
		CanvasGroup LGroup = B.gameObject.GetComponent<CanvasGroup>();
		LManager.SetMainScene(A);
		LEvents.Clear();
		B.Show();
		// Partway through, both scenes show and B's CanvasGroup alpha lies inside a range loose
		// enough for frame steps. show B fires only when the fade ends by 0.3 s, and A is hidden
		// by then.
		Engine.RunFor(0.1f);
		Assert.True(B.GetVisible() && A.GetVisible());
		Assert.InRange(LGroup.alpha, 0.2f, 0.6f);
		Assert.DoesNotContain("show B", LEvents);
		Engine.RunFor(0.2f);
		Assert.Equal(1f, LGroup.alpha);
		Assert.False(A.GetVisible());
		Assert.Equal("show B", LEvents[LEvents.Count - 1]);

		B.Close();
		// B stays visible while it fades out over A, and afterClose B comes once it is hidden.
		Assert.True(A.GetVisible() && B.GetVisible());
		Engine.RunFor(0.1f);
		Assert.InRange(LGroup.alpha, 0.4f, 0.8f);
		Engine.RunFor(0.2f);
		Assert.False(B.GetVisible());
		Assert.Equal("afterClose B", LEvents[LEvents.Count - 1]);

		// the last scene fades out too
		A.Close();
		Engine.RunFor(0.3f);
		Assert.False(A.GetVisible());
		Assert.Equal("afterClose A", LEvents[LEvents.Count - 1]);
	}
}

public class ComponentTests {
	[Fact]
	public void LocalizedTextsFollowTheSystemLanguageOrTheFirstLanguage() {
		// Each language is a Loc/Strings-<code>.txt file of key = value lines, with {n} read as a
		// line break. The line without '=' sits among valid ones, and the keys around it still
		// load.
		string LFolder = Path.Combine(TestGame.NewData(), "Loc");
		Directory.CreateDirectory(LFolder);
		File.WriteAllText(Path.Combine(LFolder, "Strings-en-US.txt"), "hello = Hello{n}world\nbye = Bye\nbroken line\n");
		File.WriteAllText(Path.Combine(LFolder, "Strings-ru-RU.txt"), "hello = Привет\nbye = Пока\n");
		Resources.path = LFolder;
		GameObject LRoot = new GameObject("root");
		CGLocalizedText[] LTexts = new CGLocalizedText[3];
		string[] LConsts = { "hello", "bye", string.Empty };
		for (int i = 0; i < 3; i++) {
			GameObject LObject = new GameObject("t" + i);
			LObject.transform.parent = LRoot.transform;
			LTexts[i] = LObject.AddComponent<CGLocalizedText>();
			LTexts[i].LanguageConst = LConsts[i];
		}
		// The inactive t1 still gets its text, and the empty key of t2 resolves to the not-found
		// text.
		LTexts[1].gameObject.SetActive(false);

		CGLocalizationManager LManager = new GameObject("manager").AddComponent<CGLocalizationManager>();
		// language_codes and curLangCode are private and are set by reflection. The order of the
		// list makes en-US the first language, which German falls back to further down.
		typeof(CGLocalizationManager).GetField("language_codes", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(LManager, new List<string> { "en-US", "ru-RU" });
		Application.systemLanguage = SystemLanguage.Russian;
		// Setting update makes the next frame apply the texts again. Each text also renames its
		// object to Text_<key>.
		LManager.update = true;
		Engine.RunFrame(1f / 60);
		Assert.Equal("Привет", LTexts[0].GetComponent<TextMesh>().text);
		Assert.Equal("Text_hello", LTexts[0].gameObject.name);
		Assert.Equal("Пока", LTexts[1].GetComponent<TextMesh>().text);
		Assert.Equal("NOT FOUND IN LOCALIZATION", LTexts[2].GetComponent<TextMesh>().text);

		Application.systemLanguage = SystemLanguage.German;
		LManager.update = true;
		Engine.RunFrame(1f / 60);
		Assert.Equal("Hello\nworld", LTexts[0].GetComponent<TextMesh>().text);

		// a language chosen in the inspector wins over the system's
		typeof(CGLocalizationManager).GetField("curLangCode", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(LManager, "ru-RU");
		LManager.update = true;
		Engine.RunFrame(1f / 60);
		Assert.Equal("Привет", LTexts[0].GetComponent<TextMesh>().text);
		Assert.Throws<UnityException>(() => LManager.GetString("missing"));
	}

	/// <summary>
	/// SetParent with false keeps the new rect's local values rather than its world position.
	/// </summary>
	static RectTransform Rect(string AName, float AWidth, float AHeight, Transform AParent = null) {
		RectTransform LRect = new GameObject(AName).AddComponent<RectTransform>();
		LRect.SetParent(AParent, false);
		LRect.sizeDelta = new Vector2(AWidth, AHeight);
		return LRect;
	}

	[Fact]
	public void AutoFitFitsOrFillsItsParentAndTheAnswerViewReachesTheImage() {
		TestGame.NewData();
		RectTransform LParent = Rect("parent", 200, 100);
		RectTransform LFit = Rect("fit", 50, 50, LParent), LFill = Rect("fill", 50, 50, LParent);
		// A 50×50 child in a 200×100 parent fits at min(200/50, 100/50) = 2, while ByMinSide fills
		// at max(4, 2) = 4.
		LFit.gameObject.AddComponent<CGAutoFitObjectToOwner>();
		LFill.gameObject.AddComponent<CGAutoFitObjectToOwner>().ByMinSide = true;
		Engine.RunFor(0.1f);
		Assert.Equal(2f, LFit.localScale.x, 3);
		Assert.Equal(4f, LFill.localScale.y, 3);

		RectTransform LView = Rect("view", 100, 100), LImage = Rect("image", 100, 100);
		LImage.localPosition = new Vector3(0, -200, 0);
		LView.localScale = new Vector3(1, 2, 1);
		BWAnswerViewFixer LFixer = LView.gameObject.AddComponent<BWAnswerViewFixer>();
		LFixer.Image = LImage.gameObject;
		Engine.RunFrame(1f / 60);
		// the view's top at 100 down to the image's bottom at -250: 350 world units, 175 local
		Assert.Equal(175f, LView.sizeDelta.y, 3);
		// the stand-in's pivot is centred, so the top moves too: the view settles where the bottoms meet
		Engine.RunFor(1);
		// GetWorldCorners fills bottom-left, top-left, top-right and bottom-right, so index 0
		// carries the bottom edge.
		Vector3[] LCorners = new Vector3[4];
		LView.GetWorldCorners(LCorners);
		Assert.Equal(-250f, LCorners[0].y, 2);
	}

	[Fact]
	public void TheHandCursorFollowsThePointerAndTintsOnPress() {
		TestGame.NewData();
		GameObject LHand = new GameObject("hand");
		LHand.AddComponent<SpriteRenderer>().sprite = Sprite.Create(new Texture2D(100, 100), new UnityEngine.Rect(0, 0, 100, 100), new Vector2(0.5f, 0.5f));
		LHand.AddComponent<CGCursorHand>();
		// The centred 100×100 hand keeps a fixed offset from the pointer: (100, 200) gives
		// (100.37, 199.64) and (300, 400) gives x 300.37. While the hand shows, the system cursor
		// is hidden.
		Input.mousePosition = new Vector3(100, 200, 0);
		Engine.RunFrame(1f / 60);
		Assert.Equal(100.37f, LHand.transform.position.x, 3);
		Assert.Equal(199.64f, LHand.transform.position.y, 3);
		Assert.False(Cursor.visible);
		Input.mousePosition = new Vector3(300, 400, 0);
		Engine.RunFrame(1f / 60);
		Assert.Equal(300.37f, LHand.transform.position.x, 3);

		// Holding the button tints the sprite red within 0.2 s, and releasing it returns the
		// sprite to white within 0.4 s.
		Input.SetMouseButton(0, true);
		Engine.RunFor(0.2f);
		Assert.Equal(new Color(1, 0, 0, 1), LHand.GetComponent<SpriteRenderer>().color);
		Input.SetMouseButton(0, false);
		Engine.RunFor(0.4f);
		Assert.Equal(new Color(1, 1, 1, 1), LHand.GetComponent<SpriteRenderer>().color);
		// A pointer off the screen's left edge brings the system cursor back.
		Input.mousePosition = new Vector3(-5, 10, 0);
		Engine.RunFrame(1f / 60);
		Assert.True(Cursor.visible);

		// on mobile the hand fades in on press and out on release
		LHand.GetComponent<CGCursorHand>().Mobile = true;
		Input.SetMouseButton(0, true);
		Engine.RunFor(0.2f);
		Assert.Equal(1f, LHand.GetComponent<SpriteRenderer>().color.a);
		Input.SetMouseButton(0, false);
		Engine.RunFor(0.4f);
		Assert.Equal(0f, LHand.GetComponent<SpriteRenderer>().color.a);
	}

	[Fact]
	public void TheValidatorLogsWhatIsMissingInEditModeAndLeavesInPlay() {
		TestGame.NewData();
		// With isPlaying false the validator logs, in Russian, one line for each missing font,
		// material, sprite or clip and for each zero Y scale, naming the object in brackets.
		Application.isPlaying = false;
		GameObject LRoot = new GameObject("root");
		Func<string, GameObject> LChild = AName => { GameObject LObject = new GameObject(AName); LObject.transform.parent = LRoot.transform; return LObject; };
		LChild("label").AddComponent<TextMesh>();
		LChild("mesh").AddComponent<MeshRenderer>();
		LChild("sprite").AddComponent<SpriteRenderer>();
		LChild("image").AddComponent<Image>();
		LChild("sound").AddComponent<AudioSource>();
		// Only Y is 0 here, so no Scale X line appears.
		LChild("flat").transform.localScale = new Vector3(1, 0, 1);
		LRoot.AddComponent<CGModelValidator>();
		string LLog = TestGame.Printed(() => Engine.RunFrame(1f / 60));
		Assert.Contains("Не задан шрифт у TextMesh объекта [label]", LLog);
		Assert.Contains("Не задан материал у MeshRenderer объекта [mesh]", LLog);
		Assert.Contains("Не задан спрайт у SpriteRenderer объекта [sprite]", LLog);
		Assert.Contains("Не задан спрайт у Sprite объекта [image]", LLog);
		Assert.Contains("Не задан AudioClip у AudioSource объекта [sound]", LLog);
		Assert.Contains("Scale Y у Transform объекта равен 0 [flat]", LLog);
		Assert.DoesNotContain("Scale X", LLog);

		Application.isPlaying = true;
		// [1..] drops the first entry, so this check needs exactly one validator left after a
		// play-mode frame, since slicing an empty array throws.
		LRoot.AddComponent<CGModelValidator>();
		Engine.RunFrame(1f / 60);
		Assert.Empty(LRoot.GetComponentsInChildren<CGModelValidator>(true)[1..]);
	}

	[Fact]
	public void OneShotSoundsGoWhenTheyEndAddedSoundsAndMusicStay() {
		string LFolder = Path.Combine(TestGame.NewData(), "Res");
		Directory.CreateDirectory(Path.Combine(LFolder, "Sounds"));
		// By the standard WAV layout, offset 28 holds the byte rate, so 22050 data bytes at 44100
		// bytes a second make a half-second clip.
		byte[] LWav = new byte[44 + 22050];
		System.Text.Encoding.ASCII.GetBytes("RIFF").CopyTo(LWav, 0);
		BitConverter.GetBytes(44100).CopyTo(LWav, 28);
		File.WriteAllBytes(Path.Combine(LFolder, "Sounds", "Beep.wav"), LWav);
		Resources.path = LFolder;
		AudioClip LClip = ResourcesSounds.getClipFromResource("Sounds/Beep");
		// Playing a sound before any CGAudioPlayList exists throws.
		Assert.Throws<UnityException>(() => CGAudioPlayList.PlaySound(LClip));

		GameObject LAudio = new GameObject("audio");
		LAudio.AddComponent<CGAudioPlayList>();
		CGAudioPlayList.PlaySound(LClip);
		AudioSource LSound = CGAudioPlayList.AddSound(LClip), LMusic = CGAudioPlayList.AddMusic(LClip);
		Assert.True(LMusic.loop);
		Assert.Equal(3, LAudio.GetComponentsInChildren<AudioSource>(true).Length);
		// The one-shot source is still there at 0.3 s and gone by 0.7 s, after the half-second
		// clip ends. The added sound and the looping music stay, in order.
		Engine.RunFor(0.3f);
		Assert.Equal(3, LAudio.GetComponentsInChildren<AudioSource>(true).Length);
		Engine.RunFor(0.4f);
		Assert.Equal(new[] { LSound, LMusic }, LAudio.GetComponentsInChildren<AudioSource>(true));
		CGAudioPlayList.RemoveItem(LMusic);
		Assert.Equal(new[] { LSound }, LAudio.GetComponentsInChildren<AudioSource>(true));
	}
}

public class ResourceTests {
	[Fact]
	public void TextsAndListsLoadUntilTheFirstEmptyLine() {
		string LFolder = Path.Combine(TestGame.NewData(), "Res");
		Directory.CreateDirectory(Path.Combine(LFolder, "Lists"));
		File.WriteAllText(Path.Combine(LFolder, "Lists", "words.txt"), "один\nдва\n\nтри\n");
		Resources.path = LFolder;
		// GetFileText returns the whole file. loadList feeds lines to the callback but stops at
		// the first empty line, so три never arrives.
		Assert.Equal("один\nдва\n\nтри\n", ResourcesText.GetFileText("Lists/words"));
		List<string> LLines = new List<string>();
		ResourcesText.loadList("Lists/words", LLines.Add);
		Assert.Equal(new[] { "один", "два" }, LLines);
		Assert.Throws<UnityException>(() => ResourcesText.GetFileText("Lists/none"));
	}

	[Fact]
	public void SpritesComeFromResourcesBytesFilesAndBundles() {
		string LFolder = Path.Combine(TestGame.NewData(), "Res");
		// Resources.path still points at the game's resources from NewData, where
		// Levels/001/i.bytes holds a 1×1 PNG.
		string LPngFile = Path.Combine(Resources.path, "Levels", "001", "i.bytes");
		byte[] LPng = File.ReadAllBytes(LPngFile);
		Assert.Equal(1, ResourcesTextures.getSpriteFromResourceBytes("Levels/001/i").texture.width);
		Assert.Equal(1, ResourcesTextures.getSpriteFromBytes(LPng).rect.height);
		// Bytes that are not an image give null, whereas a missing resource throws UnityException.
		Assert.Null(ResourcesTextures.getSpriteFromBytes(new byte[] { 1, 2, 3 }));
		Assert.NotNull(ResourcesTextures.getSpriteFromHDDBytes(LPngFile));
		Assert.NotNull(AssetBundle.LoadFromFile(Path.Combine(Resources.path, "Levels", "002")).getSpriteFromBundleBytes("i"));
		Assert.Throws<UnityException>(() => ResourcesTextures.getSpriteFromResourceBytes("Levels/404/i"));

		Directory.CreateDirectory(Path.Combine(LFolder, "Pics"));
		File.WriteAllBytes(Path.Combine(LFolder, "Pics", "dot.png"), LPng);
		// From here on, resources come from the test folder, and the sprite takes the file's name.
		Resources.path = LFolder;
		Assert.Equal("dot", ResourcesTextures.getSpriteFromResource("Pics/dot").name);
		Assert.Throws<UnityException>(() => ResourcesTextures.getSpriteFromResource("Pics/none"));
	}

	[Fact]
	public void SoundsAndMusicThrowWhenMissing() {
		TestGame.NewData();
		// The clip behind R_Ogg.Sounds_Hint loads with the name Hint, and missing sounds or music
		// throw.
		Assert.Equal("Hint", ResourcesMusics.get(R_Ogg.Sounds_Hint).name);
		Assert.Throws<UnityException>(() => ResourcesSounds.getClipFromResource("Sounds/None"));
		Assert.Throws<UnityException>(() => ResourcesMusics.get("Sounds/None"));
	}

	[Fact]
	public void ObjectsAreMadeFromSpritesPrefabsOrEmptyUnderTheirOwner() {
		TestGame.NewData();
		GameObject LOwner = new GameObject("owner");
		Sprite LSprite = ResourcesTextures.getSpriteFromResourceBytes("Levels/001/i");
		LSprite.name = "pic";
		// The sprite object becomes a child of the owner and takes the sprite's name.
		GameObject LSpriteObject = CGGameObjects.CreateSpriteObject(LSprite, LOwner);
		Assert.Same(LOwner.transform, LSpriteObject.transform.parent);
		Assert.Same(LSprite, LSpriteObject.GetComponent<SpriteRenderer>().sprite);
		Assert.Equal("pic", LSpriteObject.name);

		// Even with the owner scaled 3, the prefab gets local scale 1 and its plain prefab name.
		LOwner.transform.localScale = new Vector3(3, 3, 3);
		GameObject LPrefab = CGGameObjects.CreatePrefabObject(R_Prefab.Prefabs_KeyboardKey, LOwner);
		Assert.Equal("KeyboardKey", LPrefab.name);
		Assert.Same(LOwner.transform, LPrefab.transform.parent);
		Assert.Equal(1f, LPrefab.transform.localScale.x);
		Assert.Throws<UnityException>(() => CGGameObjects.CreatePrefabObject("Prefabs/None", LOwner));

		GameObject LEmpty = CGGameObjects.CreateEmptyObject(LOwner);
		Assert.Equal("Empty", LEmpty.name);
		Assert.Equal(3, LOwner.transform.childCount);
	}
}

public class DataTests {
	[Fact]
	public void RectanglesFollowTheirRules() {
		// CGRect takes left, top, right and bottom, with top above bottom. The second rectangle
		// has its top below its bottom, so it is empty.
		CGRect LRect = new CGRect(0, 10, 10, 0);
		Assert.False(LRect.isEmpty());
		Assert.True(new CGRect(0, 0, 10, 10).isEmpty());
		// offsetTo moves the left-bottom corner to (5, 5) and keeps the size. inset(1, 2) then
		// narrows left and right by 1 and top and bottom by 2.
		LRect.offsetTo(5, 5);
		Assert.Equal((5f, 15f, 15f, 5f), (LRect.left, LRect.top, LRect.right, LRect.bottom));
		LRect.inset(1, 2);
		Assert.Equal((6f, 13f, 14f, 7f), (LRect.left, LRect.top, LRect.right, LRect.bottom));
		// union keeps the outermost edge on each side: left -5, top 13, right 14, bottom -1.
		LRect.union(new CGRect(-5, 3, 2, -1));
		Assert.Equal((-5f, 13f, 14f, -1f), (LRect.left, LRect.top, LRect.right, LRect.bottom));
		// Edges count as inside, so the right-bottom corner (14, -1) is in.
		Assert.True(LRect.PointIn(14, -1));
		Assert.False(LRect.PointIn(14.5f, 0));
		LRect.set(10, 0, 0, 10);
		LRect.Normalize();
		Assert.Equal((0f, 10f, 10f, 0f), (LRect.left, LRect.top, LRect.right, LRect.bottom));
		// setEx takes centre (10, 20) and size 4 by 6: left 10 - 2 = 8, right 12, top 20 + 3 = 23,
		// bottom 17.
		LRect.setEx(10, 20, 4, 6);
		Assert.Equal((8f, 23f, 12f, 17f), (LRect.left, LRect.top, LRect.right, LRect.bottom));
	}

	[Fact]
	public void PoolsHandOutFreeItemsFirstAndPooledRectanglesComeBackReset() {
		int LCreated = 0;
		// Two obtains create two items, and a recycled item is handed out again before any new
		// one.
		CGPool<object> LPool = new CGPool<object>(1, () => { LCreated++; return new object(); });
		object LFirst = LPool.Obtain();
		LPool.Obtain();
		Assert.Equal(2, LCreated);
		LPool.Recycle(LFirst);
		Assert.Same(LFirst, LPool.Obtain());

		CGRect LDirty = CGRectPool.obtain(1, 2, 3, 4);
		CGRectPool.recycle(LDirty);
		CGRect LAgain = null;
		// CGRectPool is shared, so other free rectangles may come out first. Up to 200 obtains
		// look for the recycled one, which comes back with every edge 0.
		for (int i = 0; i < 200 && LAgain != LDirty; i++) LAgain = CGRectPool.obtain();
		Assert.Same(LDirty, LAgain);
		Assert.Equal((0f, 0f, 0f, 0f), (LAgain.left, LAgain.top, LAgain.right, LAgain.bottom));
	}

	[Fact]
	public void JsonWritersOmitDefaultsAndReadersRestoreThem() {
		JSONNode LNode = new JSONClass();
		// Writers skip values equal to their default: 0, 7 against a given default of 7, 0.005,
		// false and the empty string, so four keys remain. 0.005 reads back as 0.
		LNode.writeInt("zero", 0);
		LNode.writeInt("five", 5);
		LNode.writeInt("seven", 7, 7);
		LNode.writeFloat("tiny", 0.005f);
		LNode.writeFloat("half", 0.5f);
		LNode.writeBoolean("no", false);
		LNode.writeBoolean("yes", true);
		LNode.writeString("empty", string.Empty);
		LNode.writeString("word", "слово");
		JSONNode LRead = JSON.Parse(LNode.DataString());
		Assert.Equal(4, LRead.Count);
		Assert.Equal(0, LRead.readInt("zero"));
		Assert.Equal(5, LRead.readInt("five"));
		Assert.Equal(7, LRead.readInt("seven", 7));
		Assert.Equal(0f, LRead.readFloat("tiny"));
		Assert.Equal(0.5f, LRead.readFloat("half"));
		Assert.True(LRead.readBoolean("yes"));
		Assert.False(LRead.readBoolean("no"));
		Assert.Equal(string.Empty, LRead.readString("empty"));
		Assert.Equal("слово", LRead.readString("word"));
		// isNull is true for an omitted key, and the typed getters give null for an absent key or
		// a value of another type.
		Assert.True(LRead.isNull("zero"));
		Assert.Null(LRead.getJSONArray("five"));
		Assert.Null(LRead.getJSONNode("zero"));

		// Adding to the clone leaves the original without the new key.
		JSONNode LClone = LRead.Clone();
		LClone.Add("extra", new JSONData(1));
		Assert.False(LRead.has("extra"));
		Assert.Null(JSON.Parse(string.Empty));
	}
}
