/*
 * Drives the play screen through TestGame: each test starts a fresh game on its own data folder,
 * clicks buttons by scene path and reads back answer cells, keyboard texts, key colors and which
 * screens are shown. Progress is read from BWLevels as zero-based indexes, so level one completed
 * means LastCompletedLevel 0 and none completed means -1. Time only passes through Engine.RunFor,
 * and each TestGame click or typed letter already runs half a second.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class PlayTests {
	/// <summary>
	/// Pairs the i-th answer key text with the i-th child of Answer and shows it only while that
	/// cell's first child has a world x scale above zero, else "_". This assumes every Answer child
	/// holds one button in the same order. After keys 1 and 2 on level one this gives "ШЛ" followed
	/// by ten underscores.
	/// </summary>
	static string AnswerText() { return string.Concat(TestGame.Keys("/root/Game/Answer").Select((t, i) => ("/root/Game/Answer".GetObjByPath().transform.GetChild(i).GetChild(0).lossyScale.x > 0) ? t : "_")); }

	[Fact]
	public void KeysFillCellsCellsGiveLettersBackAndARightAnswerFinishes() {
		TestGame.NewGame();
		TestGame.CloseMessage();
		TestGame.Click("/root/Game/Keyboard/KeyboardKey#1");
		TestGame.Click("/root/Game/Keyboard/KeyboardKey#2");
		// On level one the first twelve keyboard keys spell the answer in order, so the first two
		// keys fill the first two cells.
		Assert.Equal("ШЛ__________", AnswerText());
		// A used key is shrunk to zero scale and disabled, so TestGame.Type, which picks the first
		// interactable key with the letter, cannot take it again.
		Assert.Equal(0f, "/root/Game/Keyboard".GetObjByPath().transform.GetChild(0).localScale.x);
		Assert.False("/root/Game/Keyboard".GetObjByPath().transform.GetChild(0).GetComponent<Button>().interactable);

		// Clicking a filled cell empties only that cell and gives its key back to the keyboard.
		TestGame.Click("/root/Game/Answer/KeyboardKey#1");
		Assert.Equal("_Л__________", AnswerText());
		Assert.True("/root/Game/Keyboard".GetObjByPath().transform.GetChild(0).GetComponent<Button>().interactable);

		// Only eleven letters are typed because "Л" still holds the second cell; the test expects
		// each key to go into the first empty cell.
		TestGame.Type("ШАКОБЛОКУНЬ");
		Assert.True(TestGame.Shown("/root/Game/Finish"));
		Assert.Equal(0, BWLevels.LastCompletedLevel);
		// a right answer is locked: its cells give nothing back
		TestGame.Click("/root/Game/Answer/KeyboardKey#1");
		Assert.Equal("ШЛАКОБЛОКУНЬ", AnswerText());
	}

	[Fact]
	public void AWrongFullAnswerFlashesTheErrorAndPlaysImageClick() {
		TestGame.NewGame();
		TestGame.CloseMessage();
		// a filler key other than the missing "Ь"
		string LWrong = TestGame.Keys("/root/Game/Keyboard").Skip(12).First(k => k != "Ь");
		// Printed swaps Console output for the length of the typing, which is where the engine
		// logs audio plays.
		string LPrinted = TestGame.Printed(() => TestGame.Type("ШЛАКОБЛОКУН" + LWrong));
		Assert.Contains("[AudioSource.Play] ImageClick", LPrinted);
		Assert.False(TestGame.Shown("/root/Game/Finish"));
		// After one more second the error image must already be hidden again.
		Engine.RunFor(1);
		Assert.False(TestGame.Shown("/root/Game/ErrorImage"));
		Assert.Equal(-1, BWLevels.LastCompletedLevel);
	}

	[Fact]
	public void LevelOneKeysStayInOrderAndMarkedOtherLevelsAreShuffled() {
		TestGame.NewGame();
		Button LFirst = "/root/Game/Keyboard".GetObjByPath().transform.GetChild(0).GetComponent<Button>();
		Button LFiller = "/root/Game/Keyboard".GetObjByPath().transform.GetChild(12).GetComponent<Button>();
		// Level one marks its answer keys with this color and leaves the filler keys, from index
		// 12 on, unmarked.
		Assert.Equal(CGColorUtils.ColorHEX("0FFF1A"), LFirst.colors.normalColor);
		Assert.NotEqual(CGColorUtils.ColorHEX("0FFF1A"), LFiller.colors.normalColor);

		TestGame.Type("ШЛАКОБЛОКУНЬ");
		TestGame.Click("/root/Game/Finish/ButtonOk");
		// Two seconds let level two load after Ok.
		Engine.RunFor(2);
		Assert.Equal("Уровень 2", TestGame.Text("/root/Game/DockTop/ButtonLevel/Text"));
		string[] LKeys = TestGame.Keys("/root/Game/Keyboard");
		Assert.Equal(20, LKeys.Length);
		// Only the letters' presence is checked because later levels shuffle their keys.
		foreach (char LLetter in "КАМБАЛАЛАМПА") Assert.Contains(LLetter.ToString(), LKeys);
		Assert.False(CGColorUtils.ColorHEX("0FFF1A").Equals("/root/Game/Keyboard".GetObjByPath().transform.GetChild(0).GetComponent<Button>().colors.normalColor));
	}

	[Fact]
	public void KeyboardKeepsTheDigitShareAndTurnsLookAlikeLatinCyrillicInMixedAnswers() {
		TestGame.NewData();
		// Level numbers name three-digit folders starting at 1, while LastPlayLevel is an index,
		// so index 1 plays folder "002" with answer "РЕКAW".
		TestGame.WithLevels((1, "АБ12"), (2, "РЕКAW"), (3, "ABCDEFGHIJKLMNOPQRSTUVW"));
		TestGame.Start();
		string[] LKeys = TestGame.Keys("/root/Game/Keyboard");
		Assert.Equal(20, LKeys.Length);
		// 2 digits of 4 letters: the 16 filler keys hold 8 digits
		Assert.Equal(10, LKeys.Count(k => char.IsDigit(k[0])));

		BWLevels.LastPlayLevel = 1;
		BWContext.gameScene.loadLevel();
		Engine.RunFor(3);
		LKeys = TestGame.Keys("/root/Game/Keyboard");
		// The mixed answer has Cyrillic letters, so its Latin look-alike "A" shows as the Cyrillic
		// "А" key, while "W" has no such twin and stays Latin.
		Assert.DoesNotContain(LKeys, k => "ETYOPAHKXCBM".Contains(k));
		Assert.Contains("А", LKeys);
		Assert.Contains("W", LKeys);
		TestGame.CloseMessage();
		TestGame.Type("РЕКАW");
		Assert.True(TestGame.Shown("/root/Game/Finish"));

		// a long answer takes its length, made even
		BWLevels.LastPlayLevel = 2;
		BWContext.gameScene.loadLevel();
		Engine.RunFor(3);
		// The 23-letter answer exceeds twenty keys, so 23 rounds up to 24.
		Assert.Equal(24, TestGame.Keys("/root/Game/Keyboard").Length);
	}

	[Fact]
	public void SymbolsInTheAnswerAreShownAtOnceAndNeedNoTyping() {
		TestGame.NewData();
		TestGame.WithLevels((2, "АБ-В"));
		// Index 1 picks the folder "002" written just above.
		PlayerPrefs.SetInt("LastPlayLevel", 1);
		TestGame.Start();
		// The third cell holds the dash, shown before typing and not clickable.
		Button LDash = "/root/Game/Answer".GetObjByPath().transform.GetChild(2).GetComponent<Button>();
		Assert.Equal("-", LDash.gameObject.GetObj("Text").GetComponent<Text>().text);
		Assert.False(LDash.interactable);
		TestGame.CloseMessage();
		// Three letters finish the answer because the dash needs no key.
		TestGame.Type("АБВ");
		Assert.True(TestGame.Shown("/root/Game/Finish"));
	}

	[Fact]
	public void ALevelThatFailsToLoadFallsBackToLevelOneWithItsTutorialKeyboard() {
		TestGame.NewData();
		TestGame.WithLevels();
		// WithLevels with no levels only copies Resources, so deleting folder "006", index 5,
		// breaks the saved level without touching shipped files.
		Directory.Delete(Path.Combine(Resources.path, "Levels", "006"), true);
		PlayerPrefs.SetInt("LastPlayLevel", 5);
		TestGame.Start();
		Assert.Equal("Уровень 1", TestGame.Text("/root/Game/DockTop/ButtonLevel/Text"));
		// The fallback also rewrites the saved index to 0.
		Assert.Equal(0, BWLevels.LastPlayLevel);
		Assert.Equal("ШЛАКОБЛОКУНЬ", string.Join("", TestGame.Keys("/root/Game/Keyboard"), 0, 12));
		Assert.Equal(CGColorUtils.ColorHEX("0FFF1A"), "/root/Game/Keyboard".GetObjByPath().transform.GetChild(0).GetComponent<Button>().colors.normalColor);
	}
}
