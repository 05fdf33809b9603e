/*
 * Shows a scrolling grid of level buttons, one BWLevelsSceneItem for each level that BWLevels
 * reports as loaded. UpdateView grows or shrinks the item list to that count and sets each item's
 * state from LastCompletedLevel. It runs when the scene is built, before each show, and once a
 * second while the scene is open, through a coroutine started in onBeforeShow and stopped in
 * onAfterClose. Tapping an open item sets LastPlayLevel, closes this scene and makes the game
 * scene load that level.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

public class BWLevelsScene : CGCustomScene {
  private Button HeaderPanel_ButtonBack;
  private GameObject Container;

  private List<BWLevelsSceneItem> buttons = new List<BWLevelsSceneItem>();

  public BWLevelsScene(GameObject AGameObject, CGSceneManager ASceneManager)
      : base(AGameObject, ASceneManager) {
    HeaderPanel_ButtonBack = UI.Levels.HeaderPanel.cButtonBack.GetButtonUI();

    Container = UI.Levels.Scroll.cGrid;

    loadScene();
  }

  private void loadScene() {
    HeaderPanel_ButtonBack.onClick.AddListener(() => {
      Close();
    });

    // Removes anything already in the grid, so its only children are the items UpdateView creates
    // and tracks in buttons.
    Container.RemoveChildrens();
    UpdateView();
  }

  private Coroutine updater;
  /// <summary>
  /// Loops until stopped from outside, calling OnUpdate and then waiting one second.
  /// </summary>
  private static IEnumerator UpdateLevelsListCoroutine(Action OnUpdate) {
    while (true) {
      OnUpdate();
      yield return new WaitForSeconds(1);
    }
  }

  public override void onBeforeShow() {
    base.onBeforeShow();
    UpdateView();
    updater = BWContext.instance.StartCoroutine(UpdateLevelsListCoroutine(() => {
      UpdateView();
    }));
  }

  public override void onAfterClose() {
    base.onAfterClose();
    BWContext.instance.StopCoroutine(updater);
  }

  private void UpdateView() {
    Int32 FLoad = BWLevels.LevelsLoaded();
    // Extra items are destroyed from the end and new ones take the next indexes, so item i always
    // stands for level i.
    while (buttons.Count > FLoad) {
      buttons[buttons.Count - 1].GameObject.Destroy();
      buttons.RemoveAt(buttons.Count - 1);
    }
    for (Int32 i = buttons.Count; i < FLoad; i++) {
      GameObject Ch = CGGameObjects.CreatePrefabObject(R_Prefab.Prefabs_ButtonLevel, Container);
      Ch.SetScale(1);
      buttons.Add(new BWLevelsSceneItem(Ch, i));
    }
    for (Int32 i = 0; i < buttons.Count; i++) {
      // Every level up to one past the last completed is open, and that one is the current level.
      // Example: LastCompletedLevel 2 opens levels 0 to 3, with 3 as current, and the reset value
      // -1 opens only level 0.
      buttons[i].UpdateStatus(i <= BWLevels.LastCompletedLevel + 1, i == BWLevels.LastCompletedLevel + 1);
    }
  }

}

/// <summary>
/// One level button. It keeps its index and opened flag, so the click handler added once in the
/// constructor follows later UpdateStatus calls.
/// </summary>
public class BWLevelsSceneItem {
  public GameObject GameObject;
  private Button button;
  private GameObject TextNumber;
  private GameObject ImagePlay;
  private GameObject ImageLock;
  private GameObject ImageCompleted;

  private int _levelIndex;

  private Boolean _opened;

  private ColorBlock playColors;

  public BWLevelsSceneItem(GameObject AGameObject, int ALevelIndex) {
    GameObject = AGameObject;

    _levelIndex = ALevelIndex;

    button = AGameObject.GetButtonUI();
    // The prefab's own colours are saved so the current level can get them back after being
    // recoloured.
    playColors = button.colors;
    button.onClick.AddListener(() => {
      if (_opened) {
        BWLevels.LastPlayLevel = _levelIndex;

        BWContext.levelsScene.Close();
        BWContext.gameScene.loadLevel();
      } else {
        BWContext.messageScene.ShowMessage("Сначала пройдите предыдущие уровни");
      }
    });

    TextNumber = AGameObject.GetObj("TextNumber");
    TextNumber.SetText((ALevelIndex + 1).ToString());
    ImagePlay = AGameObject.GetObj("ImagePlay");
    ImageLock = AGameObject.GetObj("ImageLock");
    ImageCompleted = AGameObject.GetObj("ImageCompleted");
  }

  public void UpdateStatus(Boolean Opened, Boolean Last) {
    _opened = Opened;

    ImagePlay.SetVisible(Opened && Last);
    ImageLock.SetVisible(!Opened);
    ImageCompleted.SetVisible(Opened && !Last);

    // Open levels that are not the current one get completed colours, locked ones get their own;
    // the current level gets back the button's own colours.
    if (Opened && !Last) {
      ColorBlock colors = button.colors;
      colors.normalColor = CGColorUtils.ColorHEX("1F985C");
      colors.highlightedColor = CGColorUtils.ColorHEX("1EB269");
      colors.pressedColor = CGColorUtils.ColorHEX("13814B");
      button.colors = colors;
    } else if (!Opened) {
      ColorBlock colors = button.colors;
      colors.normalColor = CGColorUtils.ColorHEX("00D86D");
      colors.highlightedColor = CGColorUtils.ColorHEX("02F87E");
      colors.pressedColor = CGColorUtils.ColorHEX("00BD60");
      button.colors = colors;
    } else {
      button.colors = playColors;
    }
  }

}
