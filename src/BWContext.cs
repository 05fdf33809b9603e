/*
 * Scene root component that builds one object per screen on the shared scene manager, then starts
 * the level list, item restore, rewards and the store. Last it makes the game screen the main
 * scene and loads its level. Each frame it also advances item restore and rewards. The screens are
 * kept in static fields so other classes can reach them through BWContext, as BWEconomy does to
 * show its messages.
 */
using UnityEngine;

/// <summary>
/// The start: sits on the scene root "root", creates every scene and runs the game.
/// </summary>
public class BWContext : CGContext {
	public static BWContext instance;

	public static BWGameScene gameScene;
	public static BWMenuScene menuScene;
	public static BWLevelsScene levelsScene;
	public static BWCoinsScene coinsScene;
	public static BWLoadingScene loadingScene;
	public static BWMessageScene messageScene;
	public static BWRateScene rateScene;
	public static BWAboutScene aboutScene;
	public static BWBonusScene bonusScene;

	public override void onCreate() {
		base.onCreate();
		instance = this;

		gameObject.AddComponent<CGAudioPlayList>();

		gameScene = new BWGameScene(UI.cGame, sceneManager);
		menuScene = new BWMenuScene(UI.cMenu, sceneManager);
		levelsScene = new BWLevelsScene(UI.cLevels, sceneManager);
		coinsScene = new BWCoinsScene(UI.cCoins, sceneManager);
		loadingScene = new BWLoadingScene(UI.cLoading, sceneManager);
		messageScene = new BWMessageScene(UI.cMessage, sceneManager);
		rateScene = new BWRateScene(UI.cRate, sceneManager);
		aboutScene = new BWAboutScene(UI.cAbout, sceneManager);
		bonusScene = new BWBonusScene(UI.cBonus, sceneManager);

		// Escape на главном экране закрывает игру
		gameScene.QuitOnEscape = true;

		BWLevels.init();
		BWItemsRestore.Initialize();
		// The lambda reads the static bonusScene when it is called, not now; the field is set a
		// few lines above.
		BWReward.Initialize(() => { bonusScene.Show(); });
		BWEconomy.InitializePurchasing();

		sceneManager.SetMainScene(gameScene);
		gameScene.loadLevel();
	}

	protected override CGSceneManager GetSceneManager() {
		return new CGSceneManagerFade(this);
	}

	public override void onUpdate() {
		base.onUpdate();

		BWItemsRestore.Update();
		BWReward.Update();
	}
}
