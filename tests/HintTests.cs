/*
 * Checks the one-letter and complete-level hints: the first use of each is free, later uses cost
 * coins, and too few coins open the shop with a message. LettersShown counts the revealed letters
 * in the answer row.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class HintTests {
	/// <summary>
	/// A slot counts as shown when its first child's x scale is above 0.
	/// </summary>
	static int LettersShown() {
		Transform LAnswer = "/root/Game/Answer".GetObjByPath().transform;
		return Enumerable.Range(0, LAnswer.childCount).Count(i => LAnswer.GetChild(i).GetChild(0).localScale.x > 0);
	}

	[Fact]
	public void OneLetterIsFreeFirstThenPaidAndTooFewCoinsOpenTheShop() {
		TestGame.NewGame();
		TestGame.CloseMessage();
		// The free use only explains itself at first. The letter appears once the message is
		// closed and a second passes, and after that the button shows the price.
		TestGame.Click("/root/Game/DockHint/Grid/ButtonOneSymbol");
		Assert.Contains("Первый раз бесплатно", TestGame.Text("/root/Message/Background/Text"));
		Assert.Equal(0, LettersShown());
		Assert.Equal(BWEconomy.PRICE_HINT_OneSymbol.ToString(), TestGame.Text("/root/Game/DockHint/Grid/ButtonOneSymbol/Image/Text"));
		TestGame.CloseMessage();
		Engine.RunFor(1);
		Assert.Equal(1, LettersShown());
		Assert.Equal("Ш", TestGame.Text("/root/Game/Answer/KeyboardKey#1/Text"));

		TestGame.Click("/root/Game/DockHint/Grid/ButtonOneSymbol");
		Assert.True(TestGame.Shown("/root/Coins"));
		Assert.Equal("У вас не хватает монет для использования подсказки", TestGame.Text("/root/Message/Background/Text"));
		Assert.Equal(1, LettersShown());
		TestGame.CloseMessage();
		TestGame.Click("/root/Coins/HeaderPanel/ButtonBack");

		// 40 coins minus the price leaves 10, which holds only while PRICE_HINT_OneSymbol is 30.
		BWEconomy.CoinsChange(40);
		TestGame.Click("/root/Game/DockHint/Grid/ButtonOneSymbol");
		Engine.RunFor(1);
		Assert.Equal(2, LettersShown());
		Assert.Equal(10, BWEconomy.CoinsBalance);
	}

	[Fact]
	public void TheOneLetterHintFirstTakesBackAWrongLetter() {
		TestGame.NewGame();
		TestGame.CloseMessage();
		// Л in the first slot is wrong, since the answer starts with Ш. The paid hint replaces it
		// and still leaves one letter shown.
		TestGame.Type("Л");
		BWSettings.HintFreeUsedOneSymbol = true;
		BWEconomy.CoinsChange(BWEconomy.PRICE_HINT_OneSymbol);
		TestGame.Click("/root/Game/DockHint/Grid/ButtonOneSymbol");
		Engine.RunFor(1);
		Assert.Equal("Ш", TestGame.Text("/root/Game/Answer/KeyboardKey#1/Text"));
		Assert.Equal(1, LettersShown());
	}

	[Fact]
	public void CompleteLevelIsFreeFirstThenPaidAndFillsTheAnswer() {
		TestGame.NewGame();
		TestGame.CloseMessage();
		TestGame.Click("/root/Game/DockHint/Grid/ButtonLevelComplete");
		Assert.Contains("Подсказка проходит уровень за Вас", TestGame.Text("/root/Message/Background/Text"));
		TestGame.CloseMessage();
		Engine.RunFor(2);
		// 12 is the letter count of ШЛАКОБЛОКУНЬ.
		Assert.Equal(12, LettersShown());
		Assert.True(TestGame.Shown("/root/Game/Finish"));
		TestGame.Click("/root/Game/Finish/ButtonOk");
		Engine.RunFor(2);
		TestGame.CloseMessage();

		int LCoins = BWEconomy.CoinsBalance;
		// The balance after one completion is below PRICE_HINT_LevelComplete, so nothing is
		// charged and the shop opens instead.
		TestGame.Click("/root/Game/DockHint/Grid/ButtonLevelComplete");
		Assert.True(TestGame.Shown("/root/Coins"));
		Assert.Equal(LCoins, BWEconomy.CoinsBalance);
		TestGame.CloseMessage();
		TestGame.Click("/root/Coins/HeaderPanel/ButtonBack");

		BWEconomy.CoinsChange(BWEconomy.PRICE_HINT_LevelComplete);
		TestGame.Click("/root/Game/DockHint/Grid/ButtonLevelComplete");
		Engine.RunFor(2);
		Assert.True(TestGame.Shown("/root/Game/Finish"));
		// Paying the exact price and completing leaves just the completion reward on top.
		Assert.Equal(LCoins + BWEconomy.REWARD_COINS_AFTER_LEVEL_COMPLETE, BWEconomy.CoinsBalance);
	}
}
