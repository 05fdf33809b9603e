/*
 * Asks the player to rate the game. The good answer opens the app's store page and the bad one
 * starts a mail to the support address; both set AppRated, so LevelFinish stops offering this
 * scene. Back and later only close it.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class BWRateScene : CGCustomScene {
  private Button HeaderPanel_ButtonBack;

  private Button ButtonGood;
  private Button ButtonBad;
  private Button ButtonLater;

  public BWRateScene(GameObject AGameObject, CGSceneManager ASceneManager)
      : base(AGameObject, ASceneManager) {
    HeaderPanel_ButtonBack = UI.Rate.HeaderPanel.cButtonBack.GetButtonUI();

    ButtonGood = UI.Rate.cButtonGood.GetButtonUI();
    ButtonBad = UI.Rate.cButtonBad.GetButtonUI();
    ButtonLater = UI.Rate.cButtonLater.GetButtonUI();

    loadScene();
  }

  private void loadScene() {
    HeaderPanel_ButtonBack.onClick.AddListener(() => {
      Close();
    });

    ButtonGood.onClick.AddListener(() => {
      CGShareUtils.openApplicationPage();
      BWSettings.AppRated = true;
      Close();
    });
    ButtonBad.onClick.AddListener(() => {
      CGShareUtils.SendMail(BWGameConsts.EmailSupport, "Предложение по улучшению игры", String.Empty);
      BWSettings.AppRated = true;
      Close();
    });
    ButtonLater.onClick.AddListener(() => {
      Close();
    });
  }

}
