/*
 * End-of-level overlay that is not derived from CGCustomScene and handles its own visibility. The
 * constructor hides it and wires the leaderboard and share buttons. ShowWithParams sets it up for
 * a finished level, rebinds the OK button and fades the overlay in. The OK handler either returns
 * to the level list or advances LastPlayLevel and loads the next level in BWContext.gameScene.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class BWFinishScene
{
    public GameObject gameObject;

    private Button ButtonLeaderboard;
    private Button ButtonShare;
    private GameObject Coins;
    private GameObject Coins_Text;
    private Button ButtonOk;
    private GameObject ButtonOk_Text;
    private GameObject Descr_Text;

    public BWFinishScene(GameObject AGameObject)
    {
        gameObject = AGameObject;
        gameObject.SetVisible(false);

        ButtonLeaderboard = UI.Game.Finish.cButtonLeaderboard.GetButtonUI();
        ButtonShare = UI.Game.Finish.cButtonShare.GetButtonUI();
        Coins = UI.Game.Finish.cCoins;
        Coins_Text = UI.Game.Finish.Coins.cText;
        ButtonOk = UI.Game.Finish.cButtonOk.GetButtonUI();
        ButtonOk_Text = UI.Game.Finish.ButtonOk.cText;
        Descr_Text = UI.Game.Finish.cTextDescr;


        ButtonLeaderboard.onClick.AddListener(OnLeaderboardClick);
        ButtonShare.onClick.AddListener(OnShareClick);
    }

    void OnLeaderboardClick()
    {
        BWGooglePlayGameServices.ShowLeaderboardUI();
    }

    void OnShareClick()
    {
        BWAnalyticsUtils.Event("Share", "System");

        CGShareUtils.ShareSystemDialogAndroidScreenshot("Поделиться игрой...",
        Application.productName + " - отличная игра!",
        Application.productName + " - отличная игра." + CGShareUtils.returnSymbol + "Её можно найти в Google Play. Побьёшь мой результат?" + CGShareUtils.returnSymbol + CGShareUtils.returnSymbol + CGShareUtils.getAppURL());
    }

    /// <summary>
    /// Coins are credited only on a first completion. The reward label is still filled every time,
    /// but it sits inside the Coins panel, which is hidden otherwise.
    /// </summary>
    public void ShowWithParams(BWLevel ALevel, bool AFirstCompleted)
    {
        if (AFirstCompleted)
        {
            BWEconomy.CoinsChange(BWEconomy.REWARD_COINS_AFTER_LEVEL_COMPLETE);
        }

        Coins.SetVisible(AFirstCompleted);
        if (AFirstCompleted)
            ButtonOk_Text.SetText("Продолжить");
        else
            ButtonOk_Text.SetText("К списку уровней");
        Coins_Text.SetText("+" + BWEconomy.REWARD_COINS_AFTER_LEVEL_COMPLETE);
        Descr_Text.SetText(GetRandomRewardText());

        // Listeners are cleared before adding so that repeated calls don't stack handlers from
        // earlier levels. They are cleared again on click so a double tap can't advance twice.
        ButtonOk.onClick.RemoveAllListeners();
        ButtonOk.onClick.AddListener(() =>
        {
            ButtonOk.onClick.RemoveAllListeners();

            // Goes back to the list on a replay or when this is the last ready level. For example,
            // with 20 levels ready, IndexLevel 19 satisfies 19 >= 19.
            if ((ALevel.IndexLevel >= (BWLevels.LevelsLoaded() - 1)) || (!AFirstCompleted))
            {
                gameObject.SetVisible(false);
                BWContext.levelsScene.Show();
            }
            else
            {
                BWLevels.LastPlayLevel++;
                gameObject.SetVisible(false);

                BWContext.gameScene.loadLevel();

                // After advancing, e.g. from 8 to 9, 9 % 9 == 0, so an interstitial is shown if
                // nothing was purchased and an ad is ready.
                if ((BWLevels.LastPlayLevel % 9 == 0) && !BWSettings.PurchaseCompleted && Advertisement.IsReady())
                {
                    Advertisement.Show();
                }
            }
        });

        BWContext.instance.StartCoroutine(FadeShowCoroutine(gameObject));
    }

    /// <summary>
    /// Alpha rises by 4 per second, so the fade takes about a quarter second. The final assignment
    /// removes any overshoot above 1.
    /// </summary>
    IEnumerator FadeShowCoroutine(GameObject AGameObject)
    {
        CanvasGroup canvasGroup = AGameObject.GetComp<CanvasGroup>();
        canvasGroup.alpha = 0f;
        AGameObject.SetVisible(true);

        while (canvasGroup.alpha < 1f)
        {
            canvasGroup.alpha += Time.deltaTime * 4f;
            yield return null;
        }

        canvasGroup.alpha = 1f;
    }

    string GetRandomRewardText()
    {
        // The int overload of Random.Range excludes 4, so one of the four cases always returns.
        switch (Random.Range(0, 4))
        {
            case 0: return "Ты супер!!!";
            case 1: return "А твои друзья так смогут?";
            case 2: return "Знали ответ?";
            case 3: return "Ты вообще человек?";
        }

        return string.Empty;
    }
}
