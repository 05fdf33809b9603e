/*
 * Fires a callback at most once a day. Initialize stores the callback and loads the last run time
 * from PlayerPrefs. Once initialized, each Update invokes the callback when a day or more has
 * passed, then restarts the day from now and saves it.
 */
using UnityEngine;
using System;

public class BWReward {
	public delegate void OnRewardActionDelegate ();
	private static OnRewardActionDelegate FOnAction = null;

	public static DateTime TimeLastRun;
	private static bool _initialized = false;

	public static void Initialize(OnRewardActionDelegate AOnAction) {
		FOnAction = AOnAction;
		TimeLastRun = System.DateTime.Now;
		string savedTimeLastRunString = PlayerPrefs.GetString("LastRun", string.Empty);
		DateTime savedTimeLastRun;
		if (!string.IsNullOrEmpty(savedTimeLastRunString)) {
			if (System.DateTime.TryParse(savedTimeLastRunString, out savedTimeLastRun))
				TimeLastRun = savedTimeLastRun;
		} else {
			// On first launch the current time is saved, so the first reward comes a full day
			// later.
			SaveTime ();
		}
		_initialized = true;
	}

	public static void Update () {
		if (_initialized == false)
			return;
		double TimeInterval = (System.DateTime.Now - TimeLastRun).TotalDays;
		if (TimeInterval >= 1.0f) {
			FOnAction.Invoke ();
			TimeLastRun = System.DateTime.Now;
			SaveTime ();
		}
	}

	static private void SaveTime() {
		try {
			string timeLastRunString = TimeLastRun.ToString ();
			PlayerPrefs.SetString ("LastRun", timeLastRunString);
			PlayerPrefs.Save ();
		} catch (System.Exception ex) {
			throw new UnityException ("Не удалось записать время", ex);
		}
	}
}
