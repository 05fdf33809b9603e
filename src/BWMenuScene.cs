/*
 * Menu screen whose buttons open the coin, rate and about scenes, share the game through the
 * Android system share dialog, or reset progress.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class BWMenuScene : CGCustomScene {
  private Button HeaderPanel_ButtonBack;
  private Button ButtonCoins;
  private Button ButtonShare;
  private Button ButtonRate;
  private Button ButtonReset;
  private Button ButtonAbout;

  private Int32 ClickCount = 0;

  public BWMenuScene(GameObject AGameObject, CGSceneManager ASceneManager)
      : base(AGameObject, ASceneManager) {
    HeaderPanel_ButtonBack = UI.Menu.HeaderPanel.cButtonBack.GetButtonUI();
    ButtonCoins = UI.Menu.cButtonCoins.GetButtonUI();
    ButtonShare = UI.Menu.cButtonShare.GetButtonUI();
    ButtonRate = UI.Menu.cButtonRate.GetButtonUI();
    ButtonReset = UI.Menu.cButtonReset.GetButtonUI();
    ButtonAbout = UI.Menu.cButtonAbout.GetButtonUI();

    loadScene();
  }

  private void loadScene() {
    HeaderPanel_ButtonBack.onClick.AddListener(() => {
      Close();
    });
    ButtonCoins.onClick.AddListener(() => {
      BWContext.coinsScene.Show();
    });
    ButtonShare.onClick.AddListener(() => {
      BWAnalyticsUtils.Event("Share", "System");
      CGShareUtils.ShareSystemDialogAndroidText("Поделиться игрой...",
        Application.productName + " - отличная игра!",
        Application.productName + " - отличная игра." + CGShareUtils.returnSymbol +
        "Её можно найти в Google Play. Побьёшь мой результат?" + CGShareUtils.returnSymbol + CGShareUtils.returnSymbol +
        CGShareUtils.getAppURL());
    });
    ButtonRate.onClick.AddListener(() => {
      BWContext.rateScene.Show();
    });
    // Reset takes two clicks: the first only warns and counts, and the second sets LastPlayLevel
    // to 0 and LastCompletedLevel to -1, reloads level 0 and closes the menu. ClickCount goes back
    // to 0 on each show, so a warning from an earlier visit does not carry over.
    ButtonReset.onClick.AddListener(() => {
      if (ClickCount == 0) {
        BWContext.messageScene.ShowMessage("Нажмите еще раз, чтобы сбросить прогресс");
        ClickCount++;
      } else {
        BWLevels.LastPlayLevel = 0;
        BWLevels.LastCompletedLevel = -1;
        BWContext.gameScene.loadLevel();
        Close();
        ClickCount = 0;
      }
    });
    ButtonAbout.onClick.AddListener(() => {
      BWContext.aboutScene.Show();
    });
  }

  public override void onBeforeShow() {
    base.onBeforeShow();
    ClickCount = 0;
  }

}
