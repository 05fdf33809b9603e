/*
 * Sends a Unity Analytics custom event named by the category, with the action and, in the second
 * overload, a label as its parameters.
 */
using System.Collections.Generic;
using UnityEngine.Analytics;

public class BWAnalyticsUtils {
	public static void Event(string ACategory, string AAction) {
		Analytics.CustomEvent(ACategory, new Dictionary<string, object> { { "action", AAction } });
	}

	public static void Event(string ACategory, string AAction, string ALabel) {
		Analytics.CustomEvent(ACategory, new Dictionary<string, object> { { "action", AAction }, { "label", ALabel } });
	}
}
