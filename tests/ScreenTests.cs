/*
 * Walks the level list, the menu with its sub-screens, the rating choices, the about links, the
 * help panel and Escape handling. Effects leaving the game, such as opened URLs and Android share
 * calls, are checked in Console output captured by TestGame.Printed. Saved progress is seeded
 * through TestGame.StartAt before the scene starts.
 */
using UnityEngine;
using Xunit;

public class ScreenTests {
	/// <summary>
	/// Find reads "#N" as the N-th level button of that name, counted from 1.
	/// </summary>
	const string cGrid = "/root/Levels/Scroll/Grid/ButtonLevel";

	[Fact]
	public void LevelsListShowsStatusesOpensOpenLevelsAndRefusesLockedOnes() {
		TestGame.NewData();
		// Playing index 1 with index 0 completed makes button 1 completed, button 2 playable and
		// button 3 locked.
		TestGame.StartAt(1, 0);
		TestGame.CloseMessage();
		TestGame.Click("/root/Game/DockTop/ButtonLevel");
		// One grid button is built for each loaded level.
		Assert.Equal(BWLevels.LevelsLoaded(), "/root/Levels/Scroll/Grid".GetObjByPath().transform.childCount);
		Assert.True(TestGame.Shown(cGrid + "#1/ImageCompleted"));
		Assert.True(TestGame.Shown(cGrid + "#2/ImagePlay"));
		Assert.True(TestGame.Shown(cGrid + "#3/ImageLock"));
		Assert.False(TestGame.Shown(cGrid + "#3/ImagePlay"));
		Assert.Equal("3", TestGame.Text(cGrid + "#3/TextNumber"));

		TestGame.Click(cGrid + "#3");
		Assert.Equal("Сначала пройдите предыдущие уровни", TestGame.Text("/root/Message/Background/Text"));
		TestGame.CloseMessage();

		// refreshed every second while shown
		BWLevels.LastCompletedLevel = 1;
		// With index 1 completed, button 3 must unlock within one second.
		Engine.RunFor(1);
		Assert.True(TestGame.Shown(cGrid + "#3/ImagePlay"));

		TestGame.Click(cGrid + "#1");
		// Opening a level closes the list after its load; 1.5 seconds covers that.
		Engine.RunFor(1.5f);
		Assert.False(TestGame.Shown("/root/Levels"));
		Assert.Equal("Уровень 1", TestGame.Text("/root/Game/DockTop/ButtonLevel/Text"));
	}

	[Fact]
	public void MenuOpensCoinsShareRateAboutAndResetsProgressOnTheSecondPress() {
		TestGame.NewData();
		// Playing index 2 with index 1 completed gives the reset a nonzero state to clear.
		TestGame.StartAt(2, 1);
		TestGame.CloseMessage();
		TestGame.Click("/root/Game/DockTop/ButtonMenu");
		Assert.True(TestGame.Shown("/root/Menu"));
		Assert.False(TestGame.Shown("/root/Game"));

		string LPrinted = TestGame.Printed(() => TestGame.Click("/root/Menu/ButtonShare"));
		Assert.Contains("putExtra(\"android.content.Intent.EXTRA_SUBJECT\", \"" + Application.productName + " - отличная игра!\")", LPrinted);
		Assert.Contains("setType(\"text/plain\")", LPrinted);
		Assert.Contains("startActivity(android.content.Intent.createChooser(android.content.Intent, \"Поделиться игрой...\"))", LPrinted);

		// The first reset press only warns; progress stays as it was.
		TestGame.Click("/root/Menu/ButtonReset");
		Assert.Equal("Нажмите еще раз, чтобы сбросить прогресс", TestGame.Text("/root/Message/Background/Text"));
		Assert.Equal(2, BWLevels.LastPlayLevel);
		TestGame.CloseMessage();
		TestGame.Click("/root/Menu/ButtonReset");
		// The second press clears progress and reloads level one, which takes up to two seconds
		// and closes the menu.
		Engine.RunFor(2);
		Assert.Equal(0, BWLevels.LastPlayLevel);
		Assert.Equal(-1, BWLevels.LastCompletedLevel);
		Assert.False(TestGame.Shown("/root/Menu"));
		Assert.Equal("Уровень 1", TestGame.Text("/root/Game/DockTop/ButtonLevel/Text"));
		// The reloaded level one shows its start message again.
		TestGame.CloseMessage();

		TestGame.Click("/root/Game/DockTop/ButtonMenu");
		// Each sub-screen opens from the menu and its back button returns there.
		foreach (string LScreen in new[] { "Coins", "Rate", "About" }) {
			TestGame.Click("/root/Menu/Button" + LScreen);
			Assert.True(TestGame.Shown("/root/" + LScreen));
			TestGame.Click("/root/" + LScreen + "/HeaderPanel/ButtonBack");
		}
		TestGame.Click("/root/Menu/HeaderPanel/ButtonBack");
		Assert.False(TestGame.Shown("/root/Menu"));
		Assert.True(TestGame.Shown("/root/Game"));
	}

	[Fact]
	public void RateGoodOpensTheStoreBadWritesToSupportLaterLeavesItUnrated() {
		TestGame.NewGame();
		TestGame.CloseMessage();
		TestGame.Click("/root/Game/DockTop/ButtonMenu");
		TestGame.Click("/root/Menu/ButtonRate");
		// Later closes the rating screen without marking the app rated.
		TestGame.Click("/root/Rate/ButtonLater");
		Assert.False(TestGame.Shown("/root/Rate"));
		Assert.False(BWSettings.AppRated);

		TestGame.Click("/root/Menu/ButtonRate");
		Assert.Contains("[Application.OpenURL] https://play.google.com/store/apps/details?id=" + Application.identifier,
			TestGame.Printed(() => TestGame.Click("/root/Rate/ButtonGood")));
		Assert.True(BWSettings.AppRated);

		// The flag is cleared so the Bad press can be seen setting it again.
		BWSettings.AppRated = false;
		TestGame.Click("/root/Menu/ButtonRate");
		// Only the start of the percent-encoded mail subject is compared.
		Assert.Contains("[Application.OpenURL] mailto:" + BWGameConsts.EmailSupport + "?subject=%D0%9F%D1%80%D0%B5%D0%B4",
			TestGame.Printed(() => TestGame.Click("/root/Rate/ButtonBad")));
		Assert.True(BWSettings.AppRated);
		Assert.False(TestGame.Shown("/root/Rate"));
	}

	[Fact]
	public void AboutLinksOpenTheSiteMailAndGroup() {
		TestGame.NewGame();
		TestGame.CloseMessage();
		TestGame.Click("/root/Game/DockTop/ButtonMenu");
		TestGame.Click("/root/Menu/ButtonAbout");
		// Each about link logs an OpenURL call, which Printed captures.
		Assert.Contains("[Application.OpenURL] " + BWGameConsts.Site, TestGame.Printed(() => TestGame.Click("/root/About/ZalvaZaLogo")));
		Assert.Contains("[Application.OpenURL] mailto:" + BWGameConsts.EmailSupport, TestGame.Printed(() => TestGame.Click("/root/About/ButtonEmail")));
		Assert.Contains("[Application.OpenURL] " + BWGameConsts.VKGroup, TestGame.Printed(() => TestGame.Click("/root/About/ButtonVkontakte")));
	}

	[Fact]
	public void HelpShowsAndHidesAndButtonsPulseEveryTenSeconds() {
		TestGame.NewGame();
		TestGame.CloseMessage();
		Assert.False(TestGame.Shown("/root/Game/Help"));
		TestGame.Click("/root/Game/DockTop/ButtonHelp");
		Assert.True(TestGame.Shown("/root/Game/Help"));
		TestGame.Click("/root/Game/Help/ButtonOk");
		Assert.False(TestGame.Shown("/root/Game/Help"));

		Transform LHelp = "/root/Game/DockTop/ButtonHelp".GetObjByPath().transform;
		// 2.5 s of play so far
		Engine.RunFor(7);
		Assert.Equal(1f, LHelp.localScale.x);
		Engine.RunFor(0.7f);
		Assert.True(LHelp.localScale.x > 1);
		Engine.RunFor(1);
		Assert.Equal(1f, LHelp.localScale.x);
	}

	/// <summary>
	/// Holds Escape for a single 1/60 s frame so one press is seen, then gives screens half a
	/// second to react.
	/// </summary>
	static void Escape() {
		Input.SetKey(KeyCode.Escape, true);
		Engine.RunFrame(1f / 60);
		Input.SetKey(KeyCode.Escape, false);
		Engine.RunFor(0.5f);
	}

	[Fact]
	public void EscapeClosesTheTopScreenButNotLoadingAndQuitsFromTheGame() {
		TestGame.NewGame();
		// At start Escape closes the level-one message.
		Escape();
		Assert.False(TestGame.Shown("/root/Message"));
		TestGame.Click("/root/Game/DockTop/ButtonMenu");
		TestGame.Click("/root/Menu/ButtonAbout");
		Escape();
		Assert.False(TestGame.Shown("/root/About"));
		Assert.True(TestGame.Shown("/root/Menu"));
		Escape();
		Assert.False(TestGame.Shown("/root/Menu"));
		// Closing the menu returns to the game and does not request a quit.
		Assert.False(Application.quitRequested);

		// A forced loading message must ignore Escape until closed by force.
		BWContext.loadingScene.ShowMessageForce("Загрузка...");
		Escape();
		Assert.True(TestGame.Shown("/root/Loading"));
		BWContext.loadingScene.CloseForce();
		// With only the game screen left, Escape asks the application to quit.
		Escape();
		Assert.True(Application.quitRequested);
	}
}
