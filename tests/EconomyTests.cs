/*
 * Drives the coin economy through the game's screens with TestGame clicks and Engine time, then
 * checks BWEconomy.CoinsBalance and the texts shown. Ad and purchase outcomes are chosen before
 * the click through static fields on Advertisement and UnityPurchasing. Saved times go into
 * PlayerPrefs between NewData and Start, so the game reads them when it starts.
 */
using System;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;
using Xunit;

public class EconomyTests {
	/// <summary>
	/// Starts a fresh game, closes the message it opens with and opens the coin shop, with the
	/// balance at 0.
	/// </summary>
	static void OpenShop() {
		TestGame.NewGame();
		TestGame.CloseMessage();
		TestGame.Click("/root/Game/DockTop/ButtonCoins");
	}

	[Fact]
	public void AWatchedVideoCreditsCoinsAndOtherOutcomesOnlyTellSo() {
		OpenShop();
		Assert.Equal("0", TestGame.Text("/root/Coins/Count/TextCount"));
		// ButtonBuy0 is the video offer. With the default result the view completes and one reward
		// is credited to both the balance and the shop's counter.
		TestGame.Click("/root/Coins/ButtonBuy0");
		Assert.Equal(BWEconomy.REWARD_COINS_VIDEO_AD, BWEconomy.CoinsBalance);
		Assert.Equal(BWEconomy.REWARD_COINS_VIDEO_AD.ToString(), TestGame.Text("/root/Coins/Count/TextCount"));
		Assert.Equal("Видео просмотрено! Вознаграждение получено!", TestGame.Text("/root/Message/Background/Text"));
		TestGame.CloseMessage();

		// A skipped or a failed view only shows a message, so the balance keeps the single reward.
		Advertisement.result = ShowResult.Skipped;
		TestGame.Click("/root/Coins/ButtonBuy0");
		Assert.StartsWith("Видео пропущено", TestGame.Text("/root/Message/Background/Text"));
		TestGame.CloseMessage();
		Advertisement.result = ShowResult.Failed;
		TestGame.Click("/root/Coins/ButtonBuy0");
		Assert.StartsWith("Что-то пошло не так", TestGame.Text("/root/Message/Background/Text"));
		TestGame.CloseMessage();
		Assert.Equal(BWEconomy.REWARD_COINS_VIDEO_AD, BWEconomy.CoinsBalance);

		// With no ad ready, one frame is enough to disable the button. Invoking onClick directly
		// still reaches the handler, which answers that there is no video yet.
		Advertisement.ready = false;
		Engine.RunFrame(1f / 60);
		Assert.False(TestGame.Find("/root/Coins/ButtonBuy0").GetComponent<UnityEngine.UI.Button>().interactable);
		TestGame.Find("/root/Coins/ButtonBuy0").GetComponent<UnityEngine.UI.Button>().onClick.Invoke();
		Engine.RunFor(0.5f);
		Assert.Equal("Пока нет видео для просмотра", TestGame.Text("/root/Message/Background/Text"));
	}

	[Fact]
	public void AnUnpaidPackShowsTheOverlayThenTheRefusalAndAPaidOneCreditsCoins() {
		OpenShop();
		// Unless testPays is set, the store refuses. The Loading overlay covers the wait, and then
		// a refusal shows with no coins credited and PurchaseCompleted left false.
		TestGame.Click("/root/Coins/ButtonBuy2");
		Assert.True(TestGame.Shown("/root/Loading"));
		Assert.Equal("Покупка", TestGame.Text("/root/Loading/Text"));
		Engine.RunFor(1);
		Assert.False(TestGame.Shown("/root/Loading"));
		Assert.StartsWith("Покупка не совершена", TestGame.Text("/root/Message/Background/Text"));
		Assert.Equal(0, BWEconomy.CoinsBalance);
		Assert.False(BWSettings.PurchaseCompleted);
		TestGame.CloseMessage();

		UnityPurchasing.testPays = true;
		TestGame.Click("/root/Coins/ButtonBuy3");
		Engine.RunFor(1);
		Assert.False(TestGame.Shown("/root/Loading"));
		Assert.Equal(BWEconomy.COINS_PACK_3, BWEconomy.CoinsBalance);
		Assert.Equal(BWEconomy.COINS_PACK_3.ToString(), TestGame.Text("/root/Coins/Count/TextCount"));
		Assert.True(BWSettings.PurchaseCompleted);
	}

	[Fact]
	public void CoinsRestoreForTimePassedWhileClosedAndStopAtTheMaximum() {
		TestGame.NewData();
		// 25 minutes past makes two full 10-minute periods, hence 2 * REWARD_COINS_WAIT, with 5
		// minutes of the third still to run.
		PlayerPrefs.SetString("CoinsRestoreTime", DateTime.Now.AddMinutes(-25).ToString());
		TestGame.Start();
		Assert.Equal(2 * BWEconomy.REWARD_COINS_WAIT, BWEconomy.CoinsBalance);
		// the countdown to the next: 5 minutes left (the saved time keeps whole seconds)
		Assert.Matches("^0(5:00|4:59)$", TestGame.Text("/root/Game/DockTop/ButtonCoins/TextTimer"));
		TestGame.CloseMessage();
		TestGame.Click("/root/Game/DockTop/ButtonCoins");
		Assert.StartsWith("04:", TestGame.Text("/root/Coins/ImageWait/TextWaitTime"));

		TestGame.NewData();
		// Eleven hours passes the cap: the balance stops at REWARD_COINS_RESTORE_MAX and the timer
		// hides.
		PlayerPrefs.SetString("CoinsRestoreTime", DateTime.Now.AddHours(-11).ToString());
		TestGame.Start();
		Assert.Equal(BWEconomy.REWARD_COINS_RESTORE_MAX, BWEconomy.CoinsBalance);
		Assert.False(TestGame.Shown("/root/Game/DockTop/ButtonCoins/TextTimer"));
		Engine.RunFor(2);
		Assert.Equal(BWEconomy.REWARD_COINS_RESTORE_MAX, BWEconomy.CoinsBalance);

		// spending below the maximum starts a full period
		BWEconomy.CoinsChange(-BWEconomy.PRICE_HINT_OneSymbol);
		Engine.RunFor(0.1f);
		Assert.StartsWith("10:", TestGame.Text("/root/Game/DockTop/ButtonCoins/TextTimer"));
	}

	[Fact]
	public void TheDailyBonusShowsAfterADayAndOkCreditsIt() {
		TestGame.NewData();
		// The bonus needs a day since LastRun, so 23 hours shows nothing and 25 hours shows the
		// Bonus screen. OK is what credits it.
		PlayerPrefs.SetString("LastRun", DateTime.Now.AddHours(-23).ToString());
		TestGame.Start();
		Assert.False(TestGame.Shown("/root/Bonus"));

		TestGame.NewData();
		PlayerPrefs.SetString("LastRun", DateTime.Now.AddHours(-25).ToString());
		TestGame.Start();
		Assert.True(TestGame.Shown("/root/Bonus"));
		Assert.Equal("+" + BWEconomy.REWARD_COINS_DAILY_BONUS, TestGame.Text("/root/Bonus/Coins/Text"));
		Assert.Equal(0, BWEconomy.CoinsBalance);
		TestGame.Click("/root/Bonus/ButtonOk");
		Assert.Equal(BWEconomy.REWARD_COINS_DAILY_BONUS, BWEconomy.CoinsBalance);
		Engine.RunFor(1);
		Assert.False(TestGame.Shown("/root/Bonus"));
	}
}
