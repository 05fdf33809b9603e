/*
 * Coin shop screen. The constructor caches the header, balance, timer and four purchase buttons,
 * and loadScene wires their clicks: button 0 plays a rewarded video, and buttons 1–3 start
 * BuyCoroutine for one of three coin packs. While the scene is shown it listens to
 * BWEconomy.OnCoinsChanged, so UpdateView refreshes balance, prices and captions on show, on
 * activation and after each coin change; onAfterClose removes the handler again. onUpdate runs
 * every frame for the parts that change over time: ad availability and the coin-restore countdown.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;
using System.Collections;

public class BWCoinsScene : CGCustomScene
{
    private Button HeaderPanel_ButtonBack;
    private GameObject Count_TextCount;
    private GameObject TextWait;
    private GameObject ImageWait;
    private GameObject ImageWait_TextWaitTime;
    private Button ButtonBuy0;
    private GameObject ButtonBuy0_Caption;
    private Button ButtonBuy1;
    private GameObject ButtonBuy1_Caption;
    private GameObject ButtonBuy1_Price;
    private Button ButtonBuy2;
    private GameObject ButtonBuy2_Caption;
    private GameObject ButtonBuy2_Price;
    private Button ButtonBuy3;
    private GameObject ButtonBuy3_Caption;
    private GameObject ButtonBuy3_Price;

    public BWCoinsScene(GameObject AGameObject, CGSceneManager ASceneManager)
        : base(AGameObject, ASceneManager)
    {
        HeaderPanel_ButtonBack = UI.Coins.HeaderPanel.cButtonBack.GetButtonUI();
        Count_TextCount = UI.Coins.Count.cTextCount;
        TextWait = UI.Coins.cTextWait;
        ImageWait = UI.Coins.cImageWait;
        ImageWait_TextWaitTime = UI.Coins.ImageWait.cTextWaitTime;
        ButtonBuy0 = UI.Coins.cButtonBuy0.GetButtonUI();
        ButtonBuy0_Caption = UI.Coins.ButtonBuy0.cCaption;
        ButtonBuy1 = UI.Coins.cButtonBuy1.GetButtonUI();
        ButtonBuy1_Caption = UI.Coins.ButtonBuy1.cCaption;
        ButtonBuy1_Price = UI.Coins.ButtonBuy1.cPrice;
        ButtonBuy2 = UI.Coins.cButtonBuy2.GetButtonUI();
        ButtonBuy2_Caption = UI.Coins.ButtonBuy2.cCaption;
        ButtonBuy2_Price = UI.Coins.ButtonBuy2.cPrice;
        ButtonBuy3 = UI.Coins.cButtonBuy3.GetButtonUI();
        ButtonBuy3_Caption = UI.Coins.ButtonBuy3.cCaption;
        ButtonBuy3_Price = UI.Coins.ButtonBuy3.cPrice;

        loadScene();
    }

    private void loadScene()
    {
        HeaderPanel_ButtonBack.onClick.AddListener(() => { Close(); });

        // Readiness is checked again at click time, and if no video is ready the user gets a
        // message instead of nothing happening.
        ButtonBuy0.onClick.AddListener(() =>
        {
            if (Advertisement.IsReady("rewardedVideo"))
            {
                BWAnalyticsUtils.Event("VideoAd", "Start");

                ShowOptions options = new ShowOptions();

                // The callback runs when the video ends. Only ShowResult.Finished credits
                // REWARD_COINS_VIDEO_AD coins and plays the purchase sound; Skipped and Failed
                // only show a message and log the event.
                options.resultCallback = result =>
                {
                    switch (result)
                    {
                        case ShowResult.Finished:
                            BWEconomy.CoinsChange(BWEconomy.REWARD_COINS_VIDEO_AD);

                            CGAudioPlayList.PlaySound(BWSounds.Purchase);
                            BWContext.messageScene.ShowMessage("Видео просмотрено! Вознаграждение получено!");
                            BWAnalyticsUtils.Event("VideoAd", "End_Finished");
                            break;
                        case ShowResult.Skipped:
                            BWContext.messageScene.ShowMessage("Видео пропущено. Вознаграждение за просмотр видео не получено");
                            BWAnalyticsUtils.Event("VideoAd", "End_Skipped");
                            break;
                        case ShowResult.Failed:
                            BWContext.messageScene.ShowMessage("Что-то пошло не так. Вознаграждение за просмотр видео не получено");
                            BWAnalyticsUtils.Event("VideoAd", "End_Failed");
                            break;
                    }
                };

                // Exceptions thrown by Show are swallowed here and are not reported to the user.
                try
                {
                    Advertisement.Show("rewardedVideo", options);
                }
                catch { }
            }
            else
            {
                BWContext.messageScene.ShowMessage("Пока нет видео для просмотра");
            }
        });

        ButtonBuy1.onClick.AddListener(() =>
        {
            // The coroutine is started on BWContext.instance, and one BuyCoroutine serves all
            // three pack buttons, which differ only in the index.
            BWContext.instance.StartCoroutine(BuyCoroutine(1));
        });

        ButtonBuy2.onClick.AddListener(() =>
        {
            BWContext.instance.StartCoroutine(BuyCoroutine(2));
        });

        ButtonBuy3.onClick.AddListener(() =>
        {
            BWContext.instance.StartCoroutine(BuyCoroutine(3));
        });

        // The wait label is set once here; onUpdate toggles its visibility every frame.
        TextWait.SetText("+" + BWEconomy.REWARD_COINS_WAIT + " монет через:");
    }

    /// <summary>
    /// Shows a forced purchase loading message, waits one second, then asks BWEconomy to buy the
    /// pack that matches AIndex 1, 2 or 3. Any other index only shows the message and waits. The
    /// trailing yield adds one more frame before the coroutine ends.
    /// </summary>
    private IEnumerator BuyCoroutine(int AIndex)
    {
        BWContext.loadingScene.ShowMessageForce("Покупка");
        yield return new WaitForSeconds(1f);

        switch (AIndex)
        {
            case 1: BWEconomy.BuyProductID(BWEconomy.PRODUCT_ID_COINS_PACK_1); break;
            case 2: BWEconomy.BuyProductID(BWEconomy.PRODUCT_ID_COINS_PACK_2); break;
            case 3: BWEconomy.BuyProductID(BWEconomy.PRODUCT_ID_COINS_PACK_3); break;
        }

        yield return true;
    }

    /// <summary>
    /// Subscribing here and unsubscribing in onAfterClose keeps the balance listener attached only
    /// while the scene is open. UpdateView then fills the view before it appears.
    /// </summary>
    public override void onBeforeShow()
    {
        base.onBeforeShow();

        BWEconomy.OnCoinsChanged += OnCoinsChanged;

        UpdateView();
    }

    public override void onAfterClose()
    {
        base.onAfterClose();

        BWEconomy.OnCoinsChanged -= OnCoinsChanged;
    }

    void OnCoinsChanged()
    {
        UpdateView();
    }

    public override void onActivate()
    {
        base.onActivate();

        UpdateView();
    }

    /// <summary>
    /// The video button is enabled only when ads are supported and a rewarded video is ready. The
    /// wait label and timer are shown only while BWItemsRestore.Coins can restore.
    /// </summary>
    public override void onUpdate()
    {
        base.onUpdate();

        bool LADVVisibility = Advertisement.isSupported && Advertisement.IsReady("rewardedVideo");
        ButtonBuy0.interactable = LADVVisibility;

        TextWait.SetVisible(BWItemsRestore.Coins.CanRestored());
        ImageWait.SetVisible(BWItemsRestore.Coins.CanRestored());

        // The countdown is formatted only when the timer is visible, turning the remaining seconds
        // into minutes and seconds.
        if (ImageWait.isVisible())
        {
            ImageWait_TextWaitTime.SetText(BWItemsRestore.Coins.TimeRestoredInSeconds().getFormatTimeMinuteSecond());
        }
    }

    /// <summary>
    /// Prices and captions of packs 1–3 come from BWEconomy by product ID. The video caption is
    /// built locally from REWARD_COINS_VIDEO_AD, e.g. "Получить 25 монет" for a reward of 25.
    /// </summary>
    void UpdateView()
    {
        Count_TextCount.SetText(BWEconomy.CoinsBalance.ToString());

        ButtonBuy1_Price.SetText(BWEconomy.GetPrice(BWEconomy.PRODUCT_ID_COINS_PACK_1));
        ButtonBuy2_Price.SetText(BWEconomy.GetPrice(BWEconomy.PRODUCT_ID_COINS_PACK_2));
        ButtonBuy3_Price.SetText(BWEconomy.GetPrice(BWEconomy.PRODUCT_ID_COINS_PACK_3));

        ButtonBuy0_Caption.SetText("Получить " + BWEconomy.REWARD_COINS_VIDEO_AD + " монет");
        ButtonBuy1_Caption.SetText(BWEconomy.GetDescription(BWEconomy.PRODUCT_ID_COINS_PACK_1));
        ButtonBuy2_Caption.SetText(BWEconomy.GetDescription(BWEconomy.PRODUCT_ID_COINS_PACK_2));
        ButtonBuy3_Caption.SetText(BWEconomy.GetDescription(BWEconomy.PRODUCT_ID_COINS_PACK_3));
    }
}
