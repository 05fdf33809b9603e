/*
 * Keeps the player's coin balance in PlayerPrefs and sells three consumable coin packs through
 * Unity IAP. InitializePurchasing registers the packs and hands a new BWEconomy to UnityPurchasing
 * as the listener. The controller that comes back in OnInitialized is kept in a static field.
 * Until it arrives, prices and descriptions are empty and a purchase shows an error message
 * instead. A completed purchase credits the pack's coins through CoinsChange, which saves the new
 * balance and raises OnCoinsChanged.
 */
using System;
using UnityEngine;
using UnityEngine.Purchasing;

/// <summary>
/// Coins kept in PlayerPrefs, rewards, hint prices and coin packs bought through the store.
/// </summary>
public class BWEconomy : IStoreListener {
	public const int REWARD_COINS_AFTER_LEVEL_COMPLETE = 5;
	public const int REWARD_COINS_VIDEO_AD = 20;
	public const int REWARD_COINS_DAILY_BONUS = 50;
	public const int REWARD_COINS_WAIT = 10;
	public const int REWARD_COINS_RESTORE_MAX = 50;

	public const int PRICE_HINT_OneSymbol = 30;
	public const int PRICE_HINT_LevelComplete = 90;

	public const string PRODUCT_ID_COINS_PACK_1 = "coins_pack_1";
	public const string PRODUCT_ID_COINS_PACK_2 = "coins_pack_2";
	public const string PRODUCT_ID_COINS_PACK_3 = "coins_pack_3";
	public const int COINS_PACK_1 = 300;
	public const int COINS_PACK_2 = 1000;
	public const int COINS_PACK_3 = 3000;

	public static event Action OnCoinsChanged;

	private static IStoreController FStoreController;

	public static int CoinsBalance {
		get { return PlayerPrefs.GetInt("CoinsBalance", 0); }
	}

	public static void CoinsChange(int ADelta) {
		// Read-modify-write on the saved value: with 40 saved, CoinsChange(-30) stores 10, so a
		// negative delta spends coins.
		PlayerPrefs.SetInt("CoinsBalance", CoinsBalance + ADelta);
		PlayerPrefs.Save();

		// Listeners run only after the new value is saved, so reading CoinsBalance inside them
		// gives the updated total.
		if (OnCoinsChanged != null) OnCoinsChanged();
	}

	// ============================================================== магазин
	public static void InitializePurchasing() {
		ConfigurationBuilder LBuilder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());
		LBuilder.AddProduct(PRODUCT_ID_COINS_PACK_1, ProductType.Consumable);
		LBuilder.AddProduct(PRODUCT_ID_COINS_PACK_2, ProductType.Consumable);
		LBuilder.AddProduct(PRODUCT_ID_COINS_PACK_3, ProductType.Consumable);
		UnityPurchasing.Initialize(new BWEconomy(), LBuilder);
	}

	private static bool IsInitialized() {
		return FStoreController != null;
	}

	public static void BuyProductID(string AProductID) {
		if (!IsInitialized()) {
			// The loading screen is closed here, as in every purchase outcome below, before the
			// store error is shown.
			BWContext.loadingScene.CloseForce();
			BWContext.messageScene.ShowMessage("Магазин недоступен. Попробуйте позже");
			return;
		}
		FStoreController.InitiatePurchase(AProductID);
	}

	public static string GetPrice(string AProductID) {
		if (!IsInitialized()) return string.Empty;
		return FStoreController.products.WithID(AProductID).metadata.localizedPriceString;
	}

	public static string GetDescription(string AProductID) {
		if (!IsInitialized()) return string.Empty;
		return FStoreController.products.WithID(AProductID).metadata.localizedTitle;
	}

	private static int GetPackCoins(string AProductID) {
		switch (AProductID) {
			case PRODUCT_ID_COINS_PACK_1: return COINS_PACK_1;
			case PRODUCT_ID_COINS_PACK_2: return COINS_PACK_2;
			case PRODUCT_ID_COINS_PACK_3: return COINS_PACK_3;
		}
		// An unknown product id credits 0 coins, so ProcessPurchase still completes it without
		// changing the balance.
		return 0;
	}

	// ============================================================== IStoreListener
	public void OnInitialized(IStoreController AController, IExtensionProvider AExtensions) {
		FStoreController = AController;
	}

	public void OnInitializeFailed(InitializationFailureReason AError) {
		BWContext.messageScene.ShowMessage("Магазин недоступен: " + AError);
	}

	public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs AArgs) {
		BWContext.loadingScene.CloseForce();

		// Coins are credited before Complete is returned, which tells Unity IAP the consumable was
		// delivered; coins_pack_2, for example, adds 1000.
		CoinsChange(GetPackCoins(AArgs.purchasedProduct.definition.id));
		BWSettings.PurchaseCompleted = true;
		BWSounds.Purchase.Play();
		BWContext.messageScene.ShowMessage("Покупка совершена! Монеты начислены");

		BWAnalyticsUtils.Event("Purchase", AArgs.purchasedProduct.definition.id);
		return PurchaseProcessingResult.Complete;
	}

	public void OnPurchaseFailed(Product AProduct, PurchaseFailureReason AReason) {
		BWContext.loadingScene.CloseForce();
		BWContext.messageScene.ShowMessage("Покупка не совершена: " + AReason);
	}
}
