/*
 * Shows on a TextMesh object the translation of its LanguageConst, taken from a localization
 * manager. LateUpdate falls back to the static manager when none is set, and ticking updateDB asks
 * that manager to rebuild on its next late update; that rebuild calls onChange on each text under
 * the root object, which renames the object and sets its text.
 */
using UnityEngine;
using System;

// ============================================================== Localized Text
[Serializable]
[AddComponentMenu("ZalvaZa/Localization/LocalizedText")]
[ExecuteInEditMode]
[RequireComponent(typeof(TextMesh))]
public class CGLocalizedText : MonoBehaviour {

	[SerializeField]
	public CGLocalizationManager                manager;
	public string                               LanguageConst  = string.Empty;
	[SerializeField]
	private bool                                updateDB;

	private void LateUpdate() {
		if (manager == null) manager = CGLocalizationManager.manager;

		// One-shot flag, cleared here so that ticking it in the Inspector requests one rebuild
		// only.
		if (!updateDB) return;
		updateDB = false;
		manager.update = true;
	}

	public void onChange() {
		gameObject.name  = "Text_" + LanguageConst;
		SetText(gameObject, LanguageConst, manager);
	}
	
	public static void SetText(GameObject pObj, string pLanguageConst, CGLocalizationManager pManager) {
		if (pLanguageConst != string.Empty && pManager != null) {
			string lTranslateText = pManager.GetString(pLanguageConst);
			lTranslateText = CGStringUtils.ReplaceNewLine(lTranslateText); // заменить маркер переноса {n} на \n

			pObj.SetText(lTranslateText);
		} else {
			// Reached when the constant is empty or no manager is given, so the object shows a
			// visible marker instead of blank text.
			pObj.SetText("NOT FOUND IN LOCALIZATION"); // пустая строка на экран не выводится
		}
	}

	public static void SetText(GameObject pObj, string pLanguageConst) {
		SetText(pObj, pLanguageConst, CGLocalizationManager.manager);
	}

}
