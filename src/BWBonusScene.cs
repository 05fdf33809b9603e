/*
 * Modal daily-bonus dialog that shows the reward amount and, when OK is pressed, logs an analytics
 * event, credits REWARD_COINS_DAILY_BONUS coins and closes itself.
 */
using UnityEngine;
using UnityEngine.UI;

public class BWBonusScene : CGCustomScene
{
    private GameObject Coins_Text;
    private Button ButtonOk;

    public BWBonusScene(GameObject AGameObject, CGSceneManager ASceneManager)
        : base(AGameObject, ASceneManager)
    {
        SceneStyle = CGSceneStyle.ssModal;

        Coins_Text = UI.Bonus.Coins.cText;
        ButtonOk = UI.Bonus.cButtonOk.GetButtonUI();

        loadScene();
    }

    private void loadScene()
    {
        ButtonOk.onClick.AddListener(() =>
        {
            BWAnalyticsUtils.Event("Reward", "Coins_Daily");

            BWEconomy.CoinsChange(BWEconomy.REWARD_COINS_DAILY_BONUS);

            Close();
        });

        // The label is filled once at construction, e.g. "+50" for a bonus of 50.
        Coins_Text.SetText("+" + BWEconomy.REWARD_COINS_DAILY_BONUS);
    }
}
