/*
 * Loads one string table per language from text resources and feeds them to every localized text
 * under the "root" object. On Awake the manager component registers itself as the static instance
 * and rebuilds; it rebuilds again whenever its update flag is set. A rebuild reloads all listed
 * languages, picks the current one, then points each CGLocalizedText at this manager and refreshes
 * it. CGLanguage is one table of constant-to-text pairs, and CGLanguages is the loaded list with
 * its current language.
 */
using UnityEngine;
using System.IO;
using System.Globalization;
using System.Collections.Generic;

// ============================================================== Localization Manager
[ExecuteInEditMode]
[AddComponentMenu("ZalvaZa/Localization/LocalizationManager")]
public class CGLocalizationManager : CGMonoBehaviour {

	public static CGLocalizationManager      manager;
	[SerializeField]
	public bool                              update;
	private CGLanguages                      _languages;
	[SerializeField]
	private string                           path = string.Empty;
	[SerializeField]
	private string                           curLangCode = string.Empty;
	[SerializeField]
	private List<string>                     language_codes = new List<string>();

	/// <summary>
	/// The field is assigned before fullUpdate runs, so the nested Languages call there finds it
	/// set and does not recurse. A first call made from fullUpdate therefore loads and refreshes
	/// twice: once here and once in the caller.
	/// </summary>
	public CGLanguages Languages() { if (_languages == null) { _languages = new CGLanguages(); fullUpdate(); } return _languages; }

	public override void onCreate() {
		manager = this;

		fullUpdate();
	}

	public override void onLateUpdate() {
		base.onLateUpdate();

		// One-shot flag, set from the Inspector or by a CGLocalizedText and cleared before the
		// rebuild.
		if (!update) return;
		update = false;

		fullUpdate();
	}

	private void fullUpdate() {
		Languages().updateDB(path, language_codes, curLangCode);

		GameObject root = GameObject.Find("root");
		CGLocalizedText[] texts = root.GetComponentsInChildren<CGLocalizedText>(true);
		foreach (CGLocalizedText text in texts) {
			text.manager = this;
			text.onChange();
		}
	}

	public string GetString(string pConst) {
		return Languages().GetString(pConst); 
	}

	public List<string> GetConsts() {
		return Languages().GetConsts();
	}

}

public class CGLanguage : Dictionary<string, string> {

	public string          langCode; // language code ru-RU, en-US, zh-CN (www.science.co.il/language/Locale-codes.asp)
	public bool            finded         = false; // язык найден в списке локализаций

	private List<string>   consts         = new List<string>();

	/// <summary>
	/// A missing constant throws; the "NOT FOUND" marker comes only from CGLanguages when no
	/// language is current.
	/// </summary>
	public string GetString(string pConst) {
		string lOutText;
		if (TryGetValue(pConst, out lOutText)) return lOutText;
		throw new UnityException("Не найдена константа " + pConst + " в текущем языке");
	}

	public List<string> GetConsts() {
		// The same list instance is cleared and refilled on every call, so a list a caller kept
		// from an earlier call changes as well.
		consts.Clear();
		foreach(string lConst in Keys) consts.Add(lConst);
		consts.Sort();
		return consts;
	}

	public void GetValues(List<string> AOutList) {
		foreach (string lConst in Values) AOutList.Add(lConst);
	}

}

public class CGLanguages : List<CGLanguage> {

	private CGLanguage      currentLanguage;

	/// <summary>
	/// Each code loads the resource path + "Strings-" + code; with path "Lang/" and code "en-US"
	/// that is "Lang/Strings-en-US". Codes with no such resource are skipped with a warning.
	/// </summary>
	public void updateDB(string path, List<string> language_codes, string curLangCode) {
		Clear();

		for (int i = 0; i < language_codes.Count; i++) {
			CGLanguage lLanguage = readLanguage(path + "Strings-" + language_codes[i]);
			if (lLanguage != null) {
				lLanguage.langCode = language_codes[i];
				Add(lLanguage);
			}
		}

		//============================ Проверка кодов локализации
		CheckLanguageCodes();
		//============================ Определение языка
		if (Count > 0) {
			// The first loaded language is the fallback when no loaded code matches the chosen
			// language, or the system language when none is chosen. With no languages loaded,
			// currentLanguage keeps its previous value.
			currentLanguage = this[0];
			string lLanguageCode = string.IsNullOrEmpty(curLangCode) ? GetSystemLanguage() : curLangCode;
			for (int i = 0; i < Count; i++) {
				// "ru-RU" also matches the neutral "ru" that GetSystemLanguage returns
				if (this[i].langCode == lLanguageCode || this[i].langCode.Split('-')[0] == lLanguageCode) {
					currentLanguage = this[i];
					break;
				}
			}
		}
	}

	private void CheckLanguageCodes() {
		CultureInfo[] cultures = CultureInfo.GetCultures(CultureTypes.AllCultures);

		for (int i = 0; i < Count; i++) {
			foreach (CultureInfo culture in cultures) {
				// Codes are matched against the names of all cultures known to the runtime; an
				// unknown code is logged but its language still loads.
				if (culture.Name == this[i].langCode) {
					this[i].finded = true;
					break;
				}
			}

			if (!this[i].finded) Debug.LogError("Язык [" + this[i].langCode + "] не найден в списке локализаций");
		}
	}

	private CGLanguage readLanguage(string pPath) {
		TextAsset lTextAsset = Resources.Load<TextAsset>(pPath);

		if (lTextAsset == null) {
			Debug.LogWarning("Не найден файл локализации = " + pPath);
			return null;
		}

		CGLanguage lLanguage = new CGLanguage();

		//============================ Assets/Resources/Strings.txt
		StringReader lStringReader = new StringReader(lTextAsset.text);
		string       lString       = lStringReader.ReadLine();
		while (lString != null) {
			// Only lines with exactly one "=" are kept, so a value that contains "=" drops its
			// line, and so does a blank line. A constant repeated in one file makes Dictionary.Add
			// throw.
			string[] lParts = lString.Split('=');
			if (lParts.Length == 2) {
				lLanguage.Add(lParts[0].Trim(), lParts[1].Trim());
			}
			lString = lStringReader.ReadLine();
		}
		lStringReader.Close();

		return lLanguage;
	}

	private CGLanguage CurrentLanguage() {
		if (currentLanguage != null) return currentLanguage;
		throw new UnityException("Не присвоен текущий язык");
	}

	public string GetString(string pConst) {
		// Returns the marker when no language is current, whereas GetConsts goes through
		// CurrentLanguage and throws in that case.
		if (currentLanguage != null) return CurrentLanguage().GetString(pConst);
		return "NOT FOUND IN LOCALIZATION";
	}

	public List<string> GetConsts() {
		return CurrentLanguage().GetConsts();
	}

	// определить язык системы
	public string GetSystemLanguage() {
		string output = "Unknown";

		if (Application.systemLanguage == SystemLanguage.Unknown) {
			Debug.LogError("LanguageManager.cs: Application.systemLanguage = Unknown");
			return output;
		}

		// The enum name, such as "Russian", is matched to the culture whose English name equals
		// it, such as the neutral "ru". When no culture matches, the error text is returned; it
		// equals no language code, so the first loaded language stays current.
		output = Application.systemLanguage.ToString();

		CultureInfo[] cultures = CultureInfo.GetCultures(CultureTypes.AllCultures);
		foreach (CultureInfo culture in cultures) {
			if (culture.EnglishName == output) return culture.Name;
		}

		output = "Application.systemLanguage = " + output + ". CultureInfo not found";
		Debug.LogError("LanguageManager.cs: " + output);
		return output;
	}

}
