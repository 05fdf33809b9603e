/*
 * Plays levels to their end by typing the answer, then checks the finish screen: coins on a first
 * completion only, where OK leads, and the ad, rate screen, leaderboard and sharing that follow.
 * TestGame.Printed returns what a call logged, which is how sounds, scores, ads and Android calls
 * are seen.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class FinishTests {
	[Fact]
	public void FirstCompletionCreditsCoinsAndOkGoesToTheNextLevel() {
		TestGame.NewGame();
		TestGame.CloseMessage();
		// ШЛАКОБЛОКУНЬ is level 1's answer, so typing it completes the level and logs the sound
		// and a score of 1.
		string LPrinted = TestGame.Printed(() => TestGame.Type("ШЛАКОБЛОКУНЬ"));
		Assert.Contains("[AudioSource.Play] LevelComplete", LPrinted);
		Assert.Contains("[Social.ReportScore] leaderboard_levels 1", LPrinted);
		Assert.Equal(BWEconomy.REWARD_COINS_AFTER_LEVEL_COMPLETE, BWEconomy.CoinsBalance);
		Assert.True(TestGame.Shown("/root/Game/Finish/Coins"));
		Assert.Equal("Продолжить", TestGame.Text("/root/Game/Finish/ButtonOk/Text"));

		TestGame.Click("/root/Game/Finish/ButtonOk");
		Engine.RunFor(2);
		// LastPlayLevel counts from 0, so 1 here is the level the button names Уровень 2.
		Assert.Equal(1, BWLevels.LastPlayLevel);
		Assert.Equal("Уровень 2", TestGame.Text("/root/Game/DockTop/ButtonLevel/Text"));
		Assert.False(TestGame.Shown("/root/Game/Finish"));
	}

	[Fact]
	public void AReplayCreditsNothingAndOkOpensTheLevelsList() {
		TestGame.NewData();
		// LastCompletedLevel 1 with level 1 in play makes this a replay.
		PlayerPrefs.SetInt("LastCompletedLevel", 1);
		TestGame.Start();
		Engine.RunFor(1);
		// a completed level shows its answer at once
		Assert.True(TestGame.Shown("/root/Game/Finish"));
		Assert.False(TestGame.Shown("/root/Game/Finish/Coins"));
		Assert.Equal("К списку уровней", TestGame.Text("/root/Game/Finish/ButtonOk/Text"));
		Assert.Equal(0, BWEconomy.CoinsBalance);
		TestGame.Click("/root/Game/Finish/ButtonOk");
		Assert.True(TestGame.Shown("/root/Levels"));
		Assert.Equal(0, BWLevels.LastPlayLevel);
	}

	[Fact]
	public void TheLastLoadedLevelLeadsToTheLevelsList() {
		TestGame.NewData();
		// Rating keeps the rate screen off the finish screen. Level 351, the last of the 351
		// loaded, then sends OK to the list and leaves LastPlayLevel at 350.
		BWSettings.AppRated = true;
		TestGame.StartAt(350, 349);
		TestGame.Type(TestGame.Answer(351));
		TestGame.Click("/root/Game/Finish/ButtonOk");
		Assert.True(TestGame.Shown("/root/Levels"));
		Assert.Equal(350, BWLevels.LastPlayLevel);
	}

	/// <summary>
	/// Puts level ANumber, index ANumber - 1, in play, not yet completed and with both flags set
	/// alike, then returns the log of typing its answer.
	/// </summary>
	static string CompleteLevel(int ANumber, bool APaidOrRated = false) {
		TestGame.NewData();
		BWSettings.PurchaseCompleted = BWSettings.AppRated = APaidOrRated;
		TestGame.StartAt(ANumber - 1, ANumber - 2);
		return TestGame.Printed(() => TestGame.Type(TestGame.Answer(ANumber)));
	}

	[Fact]
	public void EveryNinthLevelShowsAnAdToPlayersWhoBoughtNothing() {
		// Level 9 brings an ad on OK, level 8 does not, and a purchase stops it.
		CompleteLevel(9);
		Assert.Contains("[Advertisement.Show]", TestGame.Printed(() => TestGame.Click("/root/Game/Finish/ButtonOk")));
		CompleteLevel(8);
		Assert.DoesNotContain("[Advertisement.Show]", TestGame.Printed(() => TestGame.Click("/root/Game/Finish/ButtonOk")));
		CompleteLevel(9, true);
		Assert.DoesNotContain("[Advertisement.Show]", TestGame.Printed(() => TestGame.Click("/root/Game/Finish/ButtonOk")));
	}

	[Fact]
	public void TheRateScreenFollowsAFirstCompletionOfEveryTenthLevelUntilRated() {
		// Level 11 brings the rate screen, level 12 does not, and rating stops it.
		CompleteLevel(11);
		Assert.True(TestGame.Shown("/root/Rate"));
		CompleteLevel(12);
		Assert.False(TestGame.Shown("/root/Rate"));
		CompleteLevel(11, true);
		Assert.False(TestGame.Shown("/root/Rate"));
	}

	[Fact]
	public void LeaderboardShowsTheBoardAndShareSendsAScreenshot() {
		TestGame.NewGame();
		TestGame.CloseMessage();
		TestGame.Type("ШЛАКОБЛОКУНЬ");
		Assert.Contains("[Social.ShowLeaderboardUI]", TestGame.Printed(() => TestGame.Click("/root/Game/Finish/ButtonLeaderboard")));
		string LPrinted = TestGame.Printed(() => TestGame.Click("/root/Game/Finish/ButtonShare"));
		// The screenshot is written to persistentDataPath, and the Android share intent appears
		// only in the log: file URI, PNG type, chooser title and app URL.
		string LShot = Path.Combine(Application.persistentDataPath, "screenshot.png");
		Assert.True(File.Exists(LShot));
		Assert.Contains("android.net.Uri.parse(\"file://" + LShot + "\")", LPrinted);
		Assert.Contains("setType(\"image/png\")", LPrinted);
		Assert.Contains("createChooser(android.content.Intent, \"Поделиться игрой...\")", LPrinted);
		Assert.Contains(CGShareUtils.getAppURL(), LPrinted);
	}
}
