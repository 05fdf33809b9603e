/*
 * Four persistent yes/no flags, each stored in PlayerPrefs under its own name as 1 or 0.
 */
using UnityEngine;

// Флаги, хранятся в PlayerPrefs
public class BWSettings {
	public static bool AppRated {
		get { return GetFlag("AppRated"); }
		set { SetFlag("AppRated", value); }
	}

	public static bool HintFreeUsedOneSymbol {
		get { return GetFlag("HintFreeUsedOneSymbol"); }
		set { SetFlag("HintFreeUsedOneSymbol", value); }
	}

	public static bool HintFreeUsedLevelComplete {
		get { return GetFlag("HintFreeUsedLevelComplete"); }
		set { SetFlag("HintFreeUsedLevelComplete", value); }
	}

	public static bool PurchaseCompleted {
		get { return GetFlag("PurchaseCompleted"); }
		set { SetFlag("PurchaseCompleted", value); }
	}

	private static bool GetFlag(string AKey) {
		// Any stored value other than 1, or no key at all, reads as false.
		return PlayerPrefs.GetInt(AKey, 0) == 1;
	}

	private static void SetFlag(string AKey, bool AValue) {
		PlayerPrefs.SetInt(AKey, AValue ? 1 : 0);
		// Each set is saved at once, so the flag survives the app being closed right after.
		PlayerPrefs.Save();
	}
}
