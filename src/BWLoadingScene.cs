/*
 * A modal scene that shows one text and refuses normal closing. ShowMessageForce sets the text and
 * opens it, and the game scene closes it with CloseForce.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class BWLoadingScene : CGCustomScene {
  private GameObject Text;

  public BWLoadingScene(GameObject AGameObject, CGSceneManager ASceneManager)
      : base(AGameObject, ASceneManager) {
    SceneStyle = CGSceneStyle.ssModal;

    Text = UI.Loading.cText;

    loadScene();
  }

  private void loadScene() {

  }

  public override Boolean CanClose() {
    return false;
  }

  public void ShowMessageForce(String AMessage) {
    Text.SetText(AMessage);

    ShowForce();
  }

}
