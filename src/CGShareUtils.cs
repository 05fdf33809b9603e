/*
 * Opens the store page, mail drafts and other links through Application.OpenURL. On Android it can
 * also show the system share chooser, either for text alone or for text plus a screenshot. Both
 * share methods build an ACTION_SEND intent through the Java bridge.
 */
using System;
using UnityEngine;

// ============================================================== Share
public class CGShareUtils {
	public static string returnSymbol = "\n";

	// Страница приложения в магазине
	public static string getAppURL() {
		// The package name from Application.identifier becomes the id query value.
		return "https://play.google.com/store/apps/details?id=" + Application.identifier;
	}

	public static void openUrl(string AUrl) {
		Application.OpenURL(AUrl);
	}

	public static void openApplicationPage() {
		openUrl(getAppURL());
	}

	public static void SendMail(string ATo, string ASubject, string ABody) {
		// Subject and body are percent-escaped so spaces and ampersands don't break the mailto
		// query; the address goes in as given.
		openUrl("mailto:" + ATo + "?subject=" + Uri.EscapeDataString(ASubject) + "&body=" + Uri.EscapeDataString(ABody));
	}

	// Системный диалог "Поделиться" (Android)
	public static void ShareSystemDialogAndroidText(string ATitle, string ASubject, string AText) {
		ShareSystemDialogAndroid(ATitle, ASubject, AText, null);
	}

	// То же со снимком экрана
	public static void ShareSystemDialogAndroidScreenshot(string ATitle, string ASubject, string AText) {
		string LFileName = "screenshot.png";
		// CaptureScreenshot with a bare file name writes under persistentDataPath on mobile, so
		// the same folder is used to build the path passed on.
		Application.CaptureScreenshot(LFileName);
		ShareSystemDialogAndroid(ATitle, ASubject, AText, Application.persistentDataPath + "/" + LFileName);
	}

	private static void ShareSystemDialogAndroid(string ATitle, string ASubject, string AText, string AImagePath) {
		AndroidJavaClass LIntentClass = new AndroidJavaClass("android.content.Intent");
		AndroidJavaObject LIntent = new AndroidJavaObject("android.content.Intent");
		LIntent.Call<AndroidJavaObject>("setAction", LIntentClass.GetStatic<string>("ACTION_SEND"));
		LIntent.Call<AndroidJavaObject>("putExtra", LIntentClass.GetStatic<string>("EXTRA_SUBJECT"), ASubject);
		LIntent.Call<AndroidJavaObject>("putExtra", LIntentClass.GetStatic<string>("EXTRA_TEXT"), AText);
		if (AImagePath == null) {
			LIntent.Call<AndroidJavaObject>("setType", "text/plain");
		} else {
			AndroidJavaClass LUriClass = new AndroidJavaClass("android.net.Uri");
			AndroidJavaObject LUri = LUriClass.CallStatic<AndroidJavaObject>("parse", "file://" + AImagePath);
			LIntent.Call<AndroidJavaObject>("putExtra", LIntentClass.GetStatic<string>("EXTRA_STREAM"), LUri);
			LIntent.Call<AndroidJavaObject>("setType", "image/png");
		}
		AndroidJavaClass LUnity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject LActivity = LUnity.GetStatic<AndroidJavaObject>("currentActivity");
		// Wrapping the intent in createChooser makes Android ask which app to share with, titled
		// ATitle.
		AndroidJavaObject LChooser = LIntentClass.CallStatic<AndroidJavaObject>("createChooser", LIntent, ATitle);
		LActivity.Call("startActivity", LChooser);
	}
}
