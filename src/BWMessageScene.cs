using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Modal one-button message; ShowMessage replaces the text before showing.
/// </summary>
public class BWMessageScene : CGCustomScene {
  private GameObject Text;

  private Button HeaderPanel_ButtonBack;

  public BWMessageScene(GameObject AGameObject, CGSceneManager ASceneManager)
      : base(AGameObject, ASceneManager) {
    SceneStyle = CGSceneStyle.ssModal;

    Text = UI.Message.Background.cText;

    HeaderPanel_ButtonBack = UI.Message.Background.cButtonOk.GetButtonUI();

    loadScene();
  }

  private void loadScene() {
    HeaderPanel_ButtonBack.onClick.AddListener(() => {
      Close();
    });
  }

  public void ShowMessage(String AMessage) {
    Text.SetText(AMessage);

    Show();
  }

}
