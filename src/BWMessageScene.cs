/*
 * A modal scene with one text and an OK button that closes it. ShowMessage replaces the text and
 * shows the scene, and callers use its OnAfterClose event to act once the message is dismissed.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class BWMessageScene : CGCustomScene {
  private GameObject Text;

  private Button Background_ButtonOk;

  public BWMessageScene(GameObject AGameObject, CGSceneManager ASceneManager)
      : base(AGameObject, ASceneManager) {
    SceneStyle = CGSceneStyle.ssModal;

    Text = UI.Message.Background.cText;

    Background_ButtonOk = UI.Message.Background.cButtonOk.GetButtonUI();

    loadScene();
  }

  private void loadScene() {
    Background_ButtonOk.onClick.AddListener(() => {
      Close();
    });
  }

  public void ShowMessage(String AMessage) {
    Text.SetText(AMessage);

    Show();
  }

}
