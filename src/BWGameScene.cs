/*
 * Runs the main play screen. The constructor wires the top dock, hint buttons, help panel and
 * error image once, then hands the picture, keyboard and answer grids to a BWModel and subscribes
 * to its answer and symbol events. loadLevel shows a modal loading message and starts
 * LoadLevelCoroutine, which puts the chosen level into the model, falls back to level 0 on
 * failure, swaps out the previous level and shows intro messages. onUpdate runs each frame to
 * refresh the coin counter and restore timer, and every HintTimeWait seconds it pulses the help
 * button and one usable hint button. A correct answer reported by the model leads to LevelFinish,
 * and each hint is either a one-time free use or costs coins.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;


public class BWGameScene : CGCustomScene {
  /// <summary>
  /// Created once here and reused for every finished level through ShowWithParams.
  /// </summary>
  private BWFinishScene finishScene;

  /** DockTop */
  private Button DockTop_ButtonCoins;
  private Text DockTop_ButtonCoins_TextCount;
  private GameObject DockTop_ButtonCoins_TextTimer;
  private Button DockTop_ButtonHelp;
  private Button DockTop_ButtonMenu;
  private Button DockTop_ButtonLevel;
  private GameObject DockTop_ButtonLevel_Text;
  private Button DockHint_ButtonOneSymbol;
  private GameObject DockHint_ButtonOneSymbol_Image_Text;
  private Button DockHint_ButtonLevelComplete;
  private GameObject DockHint_ButtonLevelComplete_Image_Text;

  private GameObject Keyboard;
  private GameObject ImageLockClear;
  private GameObject Help;

  private BWLevel level;
  private BWModel model;
  private BWErrorImage ErrorImageComp;
  /// <summary>
  /// Seconds between hint nudges. HintTimeElapsed adds up frame time in onUpdate and goes back to 0
  /// on each nudge and on each level load, so a fresh level waits the full interval.
  /// </summary>
  private readonly float HintTimeWait = 10;
  private float HintTimeElapsed = 0;

  public BWGameScene(GameObject AGameObject, CGSceneManager ASceneManager)
      : base(AGameObject, ASceneManager) {
    finishScene = new BWFinishScene(UI.Game.cFinish);

    DockTop_ButtonCoins = UI.Game.DockTop.cButtonCoins.GetButtonUI();
    DockTop_ButtonCoins_TextCount = UI.Game.DockTop.ButtonCoins.cTextCount.GetComp<Text>();
    DockTop_ButtonCoins_TextTimer = UI.Game.DockTop.ButtonCoins.cTextTimer;
    DockTop_ButtonHelp = UI.Game.DockTop.cButtonHelp.GetButtonUI();
    DockTop_ButtonMenu = UI.Game.DockTop.cButtonMenu.GetButtonUI();
    DockTop_ButtonLevel = UI.Game.DockTop.cButtonLevel.GetButtonUI();
    DockTop_ButtonLevel_Text = UI.Game.DockTop.ButtonLevel.cText;
    DockHint_ButtonOneSymbol = UI.Game.DockHint.Grid.cButtonOneSymbol.GetButtonUI();
    DockHint_ButtonOneSymbol_Image_Text = UI.Game.DockHint.Grid.ButtonOneSymbol.Image.cText;
    DockHint_ButtonLevelComplete = UI.Game.DockHint.Grid.cButtonLevelComplete.GetButtonUI();
    DockHint_ButtonLevelComplete_Image_Text = UI.Game.DockHint.Grid.ButtonLevelComplete.Image.cText;

    Keyboard = UI.Game.cKeyboard;

    Help = UI.Game.cHelp;
    UI.Game.Help.cButtonOk.GetButtonUI().onClick.AddListener(() => {
      Help.SetVisible(false);
    });

    ErrorImageComp = UI.Game.cErrorImage.GetComp<BWErrorImage>();
    // Init runs once here, and each later level load calls Reset on the same component.
    ErrorImageComp.Init();

    ImageLockClear = UI.Game.cImageLockClear;

    // The model takes the picture and both grids and reports back through the three events below,
    // which drive the sounds, the error animation and LevelFinish.
    model = new BWModel(UI.Game.Content.cImage,
      UI.Game.cKeyboard.GetComp<GridLayoutGroup>(),
      UI.Game.cAnswer.GetComp<GridLayoutGroup>()
    );
    model.OnTextEntered += OnTextEntered;
    model.OnSymbolEntered += OnSymbolEntered;
    model.OnSymbolDeleted += OnSymbolDeleted;

    loadScene();
  }

  /// <summary>
  /// Adds every button listener once. The picture stays hidden until LoadLevelCoroutine has a level
  /// ready, and the hint labels come from the saved free-use flags.
  /// </summary>
  private void loadScene() {
    UI.Game.Content.cImage.SetVisible(false);

    DockTop_ButtonCoins.onClick.AddListener(() => {
      BWContext.coinsScene.Show();
    });

    DockTop_ButtonHelp.onClick.AddListener(() => {
      Help.SetVisible(true);
    });

    DockTop_ButtonMenu.onClick.AddListener(() => {
      BWContext.menuScene.Show();
    });

    DockTop_ButtonLevel.onClick.AddListener(() => {
      BWContext.levelsScene.Show();
    });

    DockHint_ButtonOneSymbol.onClick.AddListener(() => {
      HintClickOneSymbol();
    });

    DockHint_ButtonLevelComplete.onClick.AddListener(() => {
      HintClickLevelComplete();
    });

    ImageLockClear.SetVisible(false);

    UpdateHints();

    Help.SetVisible(false);
  }

  public override void onUpdate() {
    base.onUpdate();

    // At 60 fps deltaTime is about 0.0167, so 10 is reached after roughly 600 frames. If neither
    // hint button is interactable nothing pulses, but the counter still restarts.
    HintTimeElapsed += Time.deltaTime;
    if (HintTimeElapsed >= HintTimeWait) {
      HintTimeElapsed = 0;
      Button B = GetHintButtonRandom();
      if (B != null) {
        BWContext.instance.StartCoroutine(ButtonHighlightCoroutine(DockTop_ButtonHelp));
        BWContext.instance.StartCoroutine(ButtonHighlightCoroutine(B));
      }
    }

    // Balance and timer text are rewritten every frame. The count sits at the lower edge while the
    // timer is visible and is centred otherwise.
    DockTop_ButtonCoins_TextCount.text = BWEconomy.CoinsBalance.ToString();
    DockTop_ButtonCoins_TextTimer.SetVisible(BWItemsRestore.Coins.CanRestored());
    if (BWItemsRestore.Coins.CanRestored()) {
      DockTop_ButtonCoins_TextCount.alignment = TextAnchor.LowerCenter;
    } else {
      DockTop_ButtonCoins_TextCount.alignment = TextAnchor.MiddleCenter;
    }
    if (DockTop_ButtonCoins_TextTimer.isVisible()) {
      // One is added to the remaining restore seconds before they are formatted as minutes and
      // seconds.
      DockTop_ButtonCoins_TextTimer.SetText(CGTimeUtils.getFormatTimeMinuteSecond(BWItemsRestore.Coins.TimeRestoredInSeconds() + 1));
    }
  }

  /// <summary>
  /// Grows the button by up to 15% over 0.23 s and shrinks it back over the next 0.23 s, one step
  /// per frame, then sets scale 1. Example: at TimeCur 0.115, perc is 0.5 and scale is 1.075; at
  /// 0.345 the remainder is 0.115, perc is 0.5 in the falling phase, and scale is again 1.075.
  /// </summary>
  private IEnumerator ButtonHighlightCoroutine(Button AButton) {
    float TimeCur = 0, TimeDelta = 0.23f, EndScale = 0.15f;

    while (TimeCur < TimeDelta * 2) {
      TimeCur += Time.deltaTime;

      // Clamping just under 0.46 stops the modulo from wrapping to 0 on the last frame. At exactly
      // 0.46, perc would be 0 in the falling phase, which gives the full 0.15 and makes the button
      // jump back to its largest size.
      float FTimeCur = Math.Min(TimeCur, TimeDelta * 2 - CGMath.cEps3);
      float CurTime = FTimeCur % TimeDelta;
      float perc = CurTime / TimeDelta;
      perc = Math.Max(0, Math.Min(1, perc));

      float AddScale = 0;
      if (FTimeCur <= TimeDelta)
        AddScale = EndScale * perc;
      else
        AddScale = EndScale * (1f - perc);
      AButton.transform.localScale = new Vector3(1 + AddScale, 1 + AddScale, 1);

      yield return null;
    }
    AButton.transform.localScale = new Vector3(1f, 1f, 1);
  }


  /// <summary>
  /// Receives the model's check of a full answer. A wrong answer plays a click and animates the
  /// error image, and a right one finishes the level.
  /// </summary>
  private void OnTextEntered(bool Result) {
    if (!Result) {
      BWSounds.ImageClick.Play();
      ErrorImageComp.Animate();
    } else {
      LevelFinish();
    }
  }

  private void OnSymbolEntered() {
    BWSounds.ItemClick.Play();
  }

  private void OnSymbolDeleted() {
    BWSounds.ItemClick.Play();
  }

  /// <summary>
  /// Called from the levels list and from the menu reset. The analytics event carries the 1-based
  /// level padded to three digits (index 4 gives "005"), and the modal loading scene covers the
  /// screen until the coroutine closes it with CloseForce.
  /// </summary>
  public void loadLevel() {
    BWAnalyticsUtils.Event("LevelPlay", "Level", (BWLevels.LastPlayLevel + 1).ToString("000"));

    BWContext.loadingScene.ShowMessageForce("Загрузка...");
    BWContext.instance.StartCoroutine(LoadLevelCoroutine());
  }

  private IEnumerator LoadLevelCoroutine() {
    // On the first load there is no level yet, so the one-second pause only happens when switching
    // away from a level already shown.
    if (level != null)
      yield return new WaitForSeconds(1);

    BWLevels.LastPlayLevel = BWLevels.LastPlayLevel;

    BWLevel newLevel = BWLevels.GetLevel(BWLevels.LastPlayLevel);
    bool levelLoaded = newLevel.LoadLevel();
    if (levelLoaded) {
      // The second argument is true for indexes up to LevelKeyboardShow. If the model rejects a
      // level that loaded, SetUpdate is called on that level before the fallback below.
      levelLoaded = model.LoadFrom(newLevel, newLevel.IndexLevel <= BWGameConsts.LevelKeyboardShow);
      if (!levelLoaded)
        newLevel.SetUpdate();
    }

    Keyboard.SetVisible(true);

    // Any failure restarts from level 0 without checking that result, so levelLoaded is forced to
    // true and the block below always runs.
    if (!levelLoaded) {
      BWLevels.LastPlayLevel = 0;
      newLevel = BWLevels.GetLevel(BWLevels.LastPlayLevel);
      newLevel.LoadLevel();
      model.LoadFrom(newLevel, newLevel.IndexLevel <= BWGameConsts.LevelKeyboardShow);
      levelLoaded = true;
    }

    if (levelLoaded) {
      model.Update();
      HintTimeElapsed = 0;
      ErrorImageComp.Reset();

      DockTop_ButtonLevel_Text.SetText("Уровень " + (newLevel.IndexLevel + 1).ToString());

      // The old level's UploadLevel is called only after the new level is in the model. The field
      // is then replaced, so AfterLevelLoad reads the new level.
      BWContext.loadingScene.CloseForce();
      if (level != null)
        level.UploadLevel();
      level = newLevel;

      UI.Game.Content.cImage.SetVisible(true);

      AfterLevelLoad();
    }
  }

  /// <summary>
  /// A completed level hides the keyboard and shows its answer. Otherwise indexes 0 to 2 get an
  /// example, and index 3 gets a note on free hints only while neither free hint has been used. Any
  /// other index leaves Message empty, so nothing is shown.
  /// </summary>
  private void AfterLevelLoad() {
    String Message = String.Empty;

    if (level.isCompleted()) {
      Keyboard.SetVisible(false);
      model.ShowHintLevelComplete();
    } else {

      switch (level.IndexLevel) {
        case 0: Message = "Отгадайте то, что изображено на картинках!" + "\n" +
            "Пример:" + "\n" + "На картинке изображен \'Шлакоблок\' и \'Окунь\'. " +
            "Ответ \'Шлакоблокунь\'";
          break;
        case 1: Message = "Пример:" + "\n" + "На картинке изображена \'Камбала\' и \'Лампа\'. " +
            "Ответ \'Камбалалампа\'";
          break;
        case 2: Message = "Пример:" + "\n" + "На картинке изображен \'Кнут\' и \'Утка\'. " +
            "Ответ \'Кнутка\'";
          break;
        case 3: if (!BWSettings.HintFreeUsedOneSymbol && !BWSettings.HintFreeUsedLevelComplete) {
            Message = "Если не получается отгадать, воспользуйтесь подсказками." + "\n" +
              "Первый раз бесплатно!";
          }
          break;
      }
    }

    if (Message != String.Empty) {
      BWContext.messageScene.ShowMessage(Message);
    }
  }

  public void LevelFinish() {
    // Read before LastCompletedLevel is raised, so a replay shows the finish scene with false as
    // its second argument and skips the sound, the analytics and the rating prompt.
    Boolean AlreadyCompleted = level.isCompleted();

    BWLevels.LastCompletedLevel = Math.Max(BWLevels.LastCompletedLevel, level.IndexLevel);

    finishScene.ShowWithParams(level, !AlreadyCompleted);
    ImageLockClear.SetVisible(false);
    Keyboard.SetVisible(false);

    if (!AlreadyCompleted) {
      BWSounds.LevelComplete.Play();
    }

    if (!AlreadyCompleted) {
      BWAnalyticsUtils.Event("LevelCompleted", "Level", (BWLevels.LastPlayLevel + 1).ToString("000"));
    }

    // Fires on a first completion when the app is unrated and the highest completed index is a
    // multiple of 10 above 1, such as 10 or 20. Index 0 passes the modulo but fails the > 1 test.
    if (!AlreadyCompleted && !BWSettings.AppRated && BWLevels.LastCompletedLevel > 1 && BWLevels.LastCompletedLevel % 10 == 0) {
      BWContext.rateScene.Show();
    }

    // Runs on every finish, replays included.
    BWGooglePlayGameServices.ReportScores();
  }

  /// <summary>
  /// Picks evenly among the interactable hint buttons, or returns null if there are none. The int
  /// overload of Range excludes its upper bound, so with two buttons rand is 0 or 1.
  /// </summary>
  private Button GetHintButtonRandom() {
    Button B = null;
    List<Button> Buttons = new List<Button>();

    if (DockHint_ButtonOneSymbol.interactable)
      Buttons.Add(DockHint_ButtonOneSymbol);

    if (DockHint_ButtonLevelComplete.interactable)
      Buttons.Add(DockHint_ButtonLevelComplete);

    if (Buttons.Count > 0) {
      int rand = UnityEngine.Random.Range(0, Buttons.Count);
      B = Buttons[rand];
    }

    return B;
  }

  /// <summary>
  /// Each hint button shows its coin price once its free use is spent, and the free label until
  /// then.
  /// </summary>
  private void UpdateHints() {
    String TextFree = "Беспл.";

    if (BWSettings.HintFreeUsedOneSymbol) {
      DockHint_ButtonOneSymbol_Image_Text.SetText(BWEconomy.PRICE_HINT_OneSymbol.ToString());
    } else {
      DockHint_ButtonOneSymbol_Image_Text.SetText(TextFree);
    }

    if (BWSettings.HintFreeUsedLevelComplete) {
      DockHint_ButtonLevelComplete_Image_Text.SetText(BWEconomy.PRICE_HINT_LevelComplete.ToString());
    } else {
      DockHint_ButtonLevelComplete_Image_Text.SetText(TextFree);
    }
  }

  /// <summary>
  /// The first use is free: the flag is saved and the labels are refreshed, and the hint runs only
  /// when the explanation message closes, through a self-removing OnAfterClose handler. After that
  /// the hint costs PRICE_HINT_OneSymbol when the balance covers it, a balance equal to the price
  /// being enough; otherwise the coins scene opens.
  /// </summary>
  public void HintClickOneSymbol() {
    if (!BWSettings.HintFreeUsedOneSymbol) {
      BWSettings.HintFreeUsedOneSymbol = true;
      UpdateHints();

      BWContext.messageScene.OnAfterClose += HintClickOneSymbolExecute;
      BWContext.messageScene.ShowMessage("Подсказка показывает одну неизвестную букву." + "\n" +
        "Первый раз бесплатно!");

      BWAnalyticsUtils.Event("HintUsed", "OneSymbol_Free");
    } else {
      if (BWEconomy.CoinsBalance >= BWEconomy.PRICE_HINT_OneSymbol) {
        BWEconomy.CoinsChange(-BWEconomy.PRICE_HINT_OneSymbol);
        HintClickOneSymbolExecute();

        BWAnalyticsUtils.Event("HintUsed", "OneSymbol_Coins");
      } else {
        ShowLowCoins();
      }
    }
  }

  /// <summary>
  /// Matches the OnAfterClose signature so it can be subscribed directly. It unsubscribes itself on
  /// each call, so on the free path it runs once, and on the paid path, where it is called
  /// directly, the removal finds nothing to remove.
  /// </summary>
  private void HintClickOneSymbolExecute(CGCustomScene AScene = null) {
    BWSounds.Hint.Play();
    BWContext.messageScene.OnAfterClose -= HintClickOneSymbolExecute;
    model.ShowHintOneSymbol();
  }

  /// <summary>
  /// Same free-then-paid flow as HintClickOneSymbol, for the hint that completes the level.
  /// </summary>
  public void HintClickLevelComplete() {
    if (!BWSettings.HintFreeUsedLevelComplete) {
      BWSettings.HintFreeUsedLevelComplete = true;
      UpdateHints();

      BWContext.messageScene.OnAfterClose += HintClickLevelCompleteExecute;
      BWContext.messageScene.ShowMessage("Подсказка проходит уровень за Вас." + "\n" +
        "Первый раз бесплатно!");

      BWAnalyticsUtils.Event("HintUsed", "LevelComplete_Free");
    } else {
      if (BWEconomy.CoinsBalance >= BWEconomy.PRICE_HINT_LevelComplete) {
        BWEconomy.CoinsChange(-BWEconomy.PRICE_HINT_LevelComplete);
        HintClickLevelCompleteExecute();

        BWAnalyticsUtils.Event("HintUsed", "LevelComplete_Coins");
      } else {
        ShowLowCoins();
      }
    }
  }

  private void HintClickLevelCompleteExecute(CGCustomScene AScene = null) {
    BWSounds.Hint.Play();
    BWContext.messageScene.OnAfterClose -= HintClickLevelCompleteExecute;
    model.ShowHintLevelComplete();
  }

  /// <summary>
  /// The coins scene is opened first, and the message is shown over it.
  /// </summary>
  private void ShowLowCoins() {
    BWContext.coinsScene.Show();
    BWContext.messageScene.ShowMessage("У вас не хватает монет для использования подсказки");

    BWAnalyticsUtils.Event("Balance", "LowCoins");
  }

}
