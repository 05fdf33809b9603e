using UnityEngine;
using Xunit;

public class StartTests {
	[Fact]
	public void StartShowsLevelOneWithTutorialAndCoins() {
		TestGame.NewGame();
		Engine.RunFor(1);

		Assert.Equal("Уровень 1", TestGame.Text("/root/Game/DockTop/ButtonLevel/Text"));
		Assert.Equal(12, TestGame.Keys("/root/Game/Answer").Length);
		string[] LKeys = TestGame.Keys("/root/Game/Keyboard");
		Assert.Equal(20, LKeys.Length);
		Assert.Equal("ШЛАКОБЛОКУНЬ", string.Join("", LKeys, 0, 12));
		Assert.True(TestGame.Shown("/root/Message"));
		Assert.Contains("Шлакоблокунь", TestGame.Text("/root/Message/Background/Text"));
		Assert.Equal("0", TestGame.Text("/root/Game/DockTop/ButtonCoins/TextCount"));
		Assert.False(TestGame.Shown("/root/Loading"));
	}
}
