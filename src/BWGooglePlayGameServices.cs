/*
 * Shows the Social leaderboard and reports one more than the last completed level as the score,
 * ignoring the result.
 */
using UnityEngine;

public class BWGooglePlayGameServices {
	// Таблица рекордов: пройдено уровней
	private const string cLeaderboardLevels = "leaderboard_levels";

	public static void ShowLeaderboardUI() {
		Social.ShowLeaderboardUI();
	}

	public static void ReportScores() {
		Social.ReportScore(BWLevels.LastCompletedLevel + 1, cLeaderboardLevels, (bool ASuccess) => { });
	}
}
