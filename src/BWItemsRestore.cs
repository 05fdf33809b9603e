/*
 * Regenerates coins over time while the balance is below a cap. BWItemsRestore wires the static
 * Coins restorer to the economy, and per-frame Update calls grant one reward per elapsed period.
 * The start of the current period is persisted in PlayerPrefs. Initialize must run before Update,
 * because Update invokes the delegates Initialize sets.
 */
using UnityEngine;

public class BWItemsRestore {

	public static BWItemRestore Coins = new BWItemRestore();

	public static bool IsInitialized() {
		return initialized;
	}

	public static void Initialize() {
		// Set first, so CanRestored, called inside Coins.Initialize, already sees the flag.
		initialized = true;

		Coins.OnGetCount = () => BWEconomy.CoinsBalance;
		Coins.OnAction = () => {
			BWAnalyticsUtils.Event("Reward", "Coins_Wait");
			BWEconomy.CoinsChange (BWEconomy.REWARD_COINS_WAIT);
		};
		Coins.MaxCountRestored = BWEconomy.REWARD_COINS_RESTORE_MAX;
		Coins.TimeForRestoreInSeconds = 600;
		Coins.PlayerPrefsID = "CoinsRestoreTime";
		Coins.Initialize ();
	}

	public static void Update() {
		Coins.Update ();
	}

	static bool initialized = false;

}

public class BWItemRestore {
	public delegate int OnGetCountDelegate();
	public delegate void OnActionDelegate();

	public OnGetCountDelegate OnGetCount;
	public OnActionDelegate OnAction;
	public int TimeForRestoreInSeconds = 10 * 60;
	public int MaxCountRestored;
	public string PlayerPrefsID;

	System.DateTime FTimeLastReward;
	int LastCount;
	bool LastCanRestored;

	System.DateTime TimeLastReward {
		get {
			return FTimeLastReward;
		}
		set { 
			SetNewLastRewardTime (value); 
		}
	}

	int Count() {
		return OnGetCount.Invoke ();
	}

	public bool CanRestored() {
		return BWItemsRestore.IsInitialized () && (Count () < MaxCountRestored);
	}

	public double TimeFullRestoredInSeconds() {
		// Example: a 600 s period, cap 5, count 2 and 100 s left on the current period give 100 +
		// 600 * (5 - 1 - 2) = 1300 s.
		return TimeRestoredInSeconds() + TimeForRestoreInSeconds * (MaxCountRestored - 1 - Count());
	}

	public double TimeRestoredInSeconds() {
		var TickNeed = TimeLastReward.AddSeconds (TimeForRestoreInSeconds);
		System.TimeSpan TS = TickNeed - System.DateTime.Now;
		return System.Math.Max (0, TS.TotalSeconds);
	}

	public void Initialize() {
		FTimeLastReward = System.DateTime.Now;
		// A missing or unparsable saved time falls back to now, which starts a fresh period.
		string savedTimeLastRewardString = PlayerPrefs.GetString(PlayerPrefsID, string.Empty);
		System.DateTime savedTimeLastReward;
		if (!string.IsNullOrEmpty(savedTimeLastRewardString) && System.DateTime.TryParse(savedTimeLastRewardString, out savedTimeLastReward))
			FTimeLastReward = savedTimeLastReward;
		LastCount = Count();
		LastCanRestored = CanRestored();
	}

	void SetNewLastRewardTime(System.DateTime AValue) {
		FTimeLastReward = AValue;
		try {
			// Saved in the current culture's default DateTime format, which Initialize parses back
			// with TryParse.
			string timeLastRewardString = FTimeLastReward.ToString();
			PlayerPrefs.SetString(PlayerPrefsID, timeLastRewardString);
			PlayerPrefs.Save();
		} catch (System.Exception ex) {
			throw new UnityException("Не удалось записать время", ex);
		}
	}

	public void Update() {
		// When the count has just dropped below the cap, the period restarts from now instead of
		// from the old reward time.
		if (Count () != LastCount && (CanRestored () && !LastCanRestored)) {
			TimeLastReward = System.DateTime.Now;
		}

		if (CanRestored () && ((System.DateTime.Now - TimeLastReward).TotalSeconds >= TimeForRestoreInSeconds)) {
			// Advancing by one period rather than to now lets later frames grant one further
			// reward per frame for each period that passed while the app was closed, until the cap
			// is reached.
			TimeLastReward = TimeLastReward.AddSeconds (TimeForRestoreInSeconds);
			OnAction.Invoke ();
		}
		LastCount = Count ();
		LastCanRestored = CanRestored ();
	}

}
