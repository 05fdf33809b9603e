/*
 * Checks what a fresh start shows on level one and that progress, coins and hint and rating flags
 * survive a restart. TestGame.Restart resets the engine but keeps the data folder, so only saved
 * state can carry over. The last test checks that level indexes are clamped to the loaded levels.
 */
using UnityEngine;
using Xunit;

public class StartTests {
	[Fact]
	public void StartShowsLevelOneWithTutorialAndCoins() {
		TestGame.NewGame();
		// One more second on top of the second Start already runs.
		Engine.RunFor(1);

		Assert.Equal("Уровень 1", TestGame.Text("/root/Game/DockTop/ButtonLevel/Text"));
		Assert.Equal(12, TestGame.Keys("/root/Game/Answer").Length);
		string[] LKeys = TestGame.Keys("/root/Game/Keyboard");
		Assert.Equal(20, LKeys.Length);
		// The first twelve keys spell the level-one answer in order; the other eight are fillers.
		Assert.Equal("ШЛАКОБЛОКУНЬ", string.Join("", LKeys, 0, 12));
		Assert.True(TestGame.Shown("/root/Message"));
		Assert.Contains("Шлакоблокунь", TestGame.Text("/root/Message/Background/Text"));
		Assert.Equal("0", TestGame.Text("/root/Game/DockTop/ButtonCoins/TextCount"));
		Assert.False(TestGame.Shown("/root/Loading"));
	}
}

public class ProgressTests {
	[Fact]
	public void ProgressCoinsAndFlagsSurviveARestart() {
		TestGame.NewGame();
		TestGame.CloseMessage();
		TestGame.Type("ШЛАКОБЛОКУНЬ");
		TestGame.Click("/root/Game/Finish/ButtonOk");
		Engine.RunFor(2);
		TestGame.CloseMessage();
		// The first one-symbol hint is free; after it the button shows the hint price.
		TestGame.Click("/root/Game/DockHint/Grid/ButtonOneSymbol");
		TestGame.CloseMessage();
		BWSettings.AppRated = true;

		// Restart keeps the data folder, so the restored values must come from saved state.
		TestGame.Restart();
		Assert.Equal("Уровень 2", TestGame.Text("/root/Game/DockTop/ButtonLevel/Text"));
		Assert.Equal(0, BWLevels.LastCompletedLevel);
		Assert.Equal(BWEconomy.REWARD_COINS_AFTER_LEVEL_COMPLETE, BWEconomy.CoinsBalance);
		Assert.Equal(BWEconomy.REWARD_COINS_AFTER_LEVEL_COMPLETE.ToString(), TestGame.Text("/root/Game/DockTop/ButtonCoins/TextCount"));
		Assert.True(BWSettings.HintFreeUsedOneSymbol);
		Assert.False(BWSettings.HintFreeUsedLevelComplete);
		Assert.True(BWSettings.AppRated);
		Assert.Equal(BWEconomy.PRICE_HINT_OneSymbol.ToString(), TestGame.Text("/root/Game/DockHint/Grid/ButtonOneSymbol/Image/Text"));
	}

	[Fact]
	public void LevelIndexesStayWithinTheLevels() {
		TestGame.NewGame();
		// LastPlayLevel is clamped to 0..LevelsTotal-1, while LastCompletedLevel also allows -1
		// for none completed; GetLevel(-1) yields the first level.
		BWLevels.LastPlayLevel = 1000;
		Assert.Equal(BWLevels.LevelsTotal - 1, BWLevels.LastPlayLevel);
		BWLevels.LastPlayLevel = -3;
		Assert.Equal(0, BWLevels.LastPlayLevel);
		BWLevels.LastCompletedLevel = -3;
		Assert.Equal(-1, BWLevels.LastCompletedLevel);
		BWLevels.LastCompletedLevel = 1000;
		Assert.Equal(BWLevels.LevelsTotal - 1, BWLevels.LastCompletedLevel);
		Assert.Same(BWLevels.levels[0], BWLevels.GetLevel(-1));
	}
}
