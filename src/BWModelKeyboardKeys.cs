/*
 * Builds the letter keyboard for an answer. BWModelKeyboardKeys takes every answer character and
 * pads them with random digits and letters in proportion to the answer's mix. It shuffles them
 * except on the first level, then creates one key per character. A pressed BWModelKeyboardKey
 * places itself into the next empty answer cell and shrinks away, and the answer cell gives it
 * back when that cell is clicked.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.UI;

public class BWModelKeyboardKey {
	/// <summary>
	/// The answer cell holding this key's letter; null means the key is free on the keyboard.
	/// </summary>
	private BWModelAnswerKey _selectedKey;
	public GameObject _component;
	private Button _button;
	public Text _text;
	private Coroutine _animation;
	public string _symbol = "x";

	public BWModelKeyboardKey(string Symbol) {
		_symbol = Symbol;
	}

	public BWModelAnswerKey SelectedKey {
		get {
			return _selectedKey;
		} set { 
			_selectedKey = value;
		}
	}

	public void CreateComponent(GameObject Owner) {
		_button = null;
		_component = CGGameObjects.CreatePrefabObject (R_Prefab.Prefabs_KeyboardKey, Owner);
		_button = _component.GetButtonUI ();
		_button.onClick.AddListener (() => {
			ButtonClick(true);
		});
		_text = _component.GetCompObj<Text> ("Text");
		_text.text = _symbol;
		
		_component.GetObj("Text").SetText(_symbol);
	}

	public void AnimateShow() {
		Stop ();
		// Re-enabled at once, while AnimateHide disables the button only after the shrink
		// finishes.
		_button.interactable = true;
		_animation = BWContext.instance.StartCoroutine (BWModel.instance.VisibleCoroutine (true, _component, () => { 
			_animation = null;
		}));
	}

	public void AnimateHide() {
		Stop ();
		_animation = BWContext.instance.StartCoroutine (BWModel.instance.VisibleCoroutine (false, _component, () => { 
			_button.interactable = false;
			_animation = null;
		} ));
	}

	public void Stop() {
		if (_animation != null) {
			BWContext.instance.StopCoroutine (_animation);
			_animation = null;
		}
	}

	public void ButtonClick(bool AWithCallback) {
		// A placed key ignores presses, and when no editable cell is empty a press does nothing.
		if (_selectedKey != null)
			return;
		_selectedKey = BWModel.instance.GetNextAnswerKey ();
		if (_selectedKey == null)
			return;
		_selectedKey.SelectedKey = this;
		_selectedKey.AnimateShow(AWithCallback);

		AnimateHide();
	}

	public void MakeAnswered() {
		ColorBlock CB = _button.colors;
		CB.normalColor = CGColorUtils.ColorHEX("0FFF1A");
		CB.highlightedColor = CGColorUtils.ColorHEX("6FFF75");
		CB.pressedColor = CGColorUtils.ColorHEX("00CC09");
		_button.colors = CB;
	}
}

public class BWModelKeyboardKeys : List<BWModelKeyboardKey> {
	public GridLayoutGroup	_owner;

	string cNumbAlpabet = "0123456789";
	string cRusAlpabet = "ЙЦУКЕНГШЩЗХЪФЫВАПРОЛДЖЭЯЧСМИТЬБЮЁ";
	string cEngAlpabet = "QWERTYUIOPASDFGHJKLZXCVBNM";

	public void LoadFromAnswer(BWModelAnswerKeys KeysSel, bool FirstLevel) {
		// Running animations are stopped before their objects are destroyed.
		foreach(var item in this) {
			item.Stop();
		}
		
		_owner.gameObject.RemoveChildrens ();
		this.Clear ();

		string answer = string.Empty;
		foreach (var item in KeysSel) {
			answer += item.Symbol;
		}

		var lenInAnswer = answer.Length;
		int KeyCount;
		// Answers of up to 20 characters get 20 keys. Longer answers round up to an even count, so
		// 23 characters give 24 keys and a grid constraint of 12.
		if (lenInAnswer > 20) {
			KeyCount = lenInAnswer;
			if (KeyCount % 2 == 1) {
				KeyCount++;
			}
		}
		else {
			KeyCount = 20;
		}

		float W = _owner.gameObject.GetComp<RectTransform> ().rect.width;
		int ConstraintCount = KeyCount / 2;
		float CellWidth = (W - BWModel.cSpacing * (ConstraintCount - 1)) / ConstraintCount;

		_owner.cellSize = new Vector2 (CellWidth, 140.0f);
		_owner.constraintCount = ConstraintCount;

		// Pads with generated keys up to KeyCount; a 5-character answer gets 15 extra keys.
		answer += GenerateKeys (answer, KeyCount - lenInAnswer);
		// When both Latin and Cyrillic letters are present, Latin look-alikes become Cyrillic in
		// the keys and in the answer cells, so matching still works. Each Replace swaps one
		// character for one, so the string keeps KeyCount characters for the loop below.
		if (CanOptimizeKeys (answer)) {
			answer = OptimizeKeys (answer);
			foreach (var item in KeysSel) {
				item.Symbol = OptimizeKeys (item.Symbol);
			}
		}

		for (int i = 0; i < KeyCount; ++i) {
			BWModelKeyboardKey item = new BWModelKeyboardKey(answer[i].ToString());
			this.Add (item);
		}
		// The first level stays unshuffled, so its first keys spell the answer in order and
		// MakeAnswered tints them.
		if (FirstLevel == false) { 
			Shuffle ();
		}

		int Index = 0;
		List<GameObject> objList = new List<GameObject>();
		foreach (var item in this) {
			item.CreateComponent(_owner.gameObject);
			if (FirstLevel && Index < lenInAnswer) {
				item.MakeAnswered();
			}
			objList.Add(item._component);
			Index++;			
		}
		BWContext.instance.StartCoroutine (BWModel.instance.ShowGameObjectsCoroutine (objList));
	}

	void Shuffle() {
		System.Random rnd = new System.Random();
		for (int i = 0; i < this.Count; i++) {
			// Fisher-Yates: k is drawn from i up to Count - 1, which gives each order equal odds.
			int k = rnd.Next(i, this.Count); 
			BWModelKeyboardKey temp = this[i];
			this[i] = this[k];
			this[k] = temp;
		}
	}



	private int GetSymbolsCount(string Text, string Alpabet) {
		int result = 0;
		for (int i = 0; i < Text.Length; ++i) {
			var sym = Text[i].ToString();
			for (int j = 0; j < Alpabet.Length; ++j) {
				if (sym == Alpabet[j].ToString()) {
					result++;
					break;
				}
			}
		}
		return result;
	}

	private string GetRandomSymbol(string Alpabet) {
		return Alpabet[UnityEngine.Random.Range(0, Alpabet.Length)].ToString();
	}

	string GenerateKeys(string AText, int ACount) {
		string Result = string.Empty;
		var TextLen = AText.Length;
		var NumbCountInAnswer = GetSymbolsCount(AText, cNumbAlpabet);
		var RusCountInAnswer = GetSymbolsCount(AText, cRusAlpabet);
		var EngCountInAnswer = GetSymbolsCount(AText, cEngAlpabet);
		// Example: the answer "CAT12" has 5 characters and needs 15 extra keys. Digits get (int)(2
		// / 5 * 15) = 6, and with no Cyrillic letters Latin gets the remaining 9.
		var NumbCountInKeys = (int)((float)NumbCountInAnswer / TextLen * ACount);
		var RusCountInKeys = 0;
		var EngCountInKeys = 0;
		if (RusCountInAnswer > 0 && EngCountInAnswer > 0) {
			EngCountInKeys = (int)((float)EngCountInAnswer / TextLen * ACount);
			// Latin gets its proportional share and Cyrillic the remainder. Truncation leftovers,
			// and the share of spaces or punctuation counted in TextLen, therefore go to Cyrillic.
			RusCountInKeys = ACount - NumbCountInKeys - EngCountInKeys;
		}
		else {
			// With no Cyrillic letters, digit-only answers included, all remaining keys are Latin.
			if (RusCountInAnswer == 0) {
				EngCountInKeys = ACount - NumbCountInKeys;
				RusCountInKeys = 0;
			}
			else {
				RusCountInKeys = ACount - NumbCountInKeys;
				EngCountInKeys = 0;
			}
		}
		for (int i = 0; i < NumbCountInKeys; ++i) {
			Result += GetRandomSymbol(cNumbAlpabet);
		}
		for (int i = 0; i < RusCountInKeys; ++i) {
			Result += GetRandomSymbol(cRusAlpabet);
		}
		for (int i = 0; i < EngCountInKeys; ++i) {
			Result += GetRandomSymbol(cEngAlpabet);
		}
		return Result;
	}

	bool CanOptimizeKeys(string AText) {
		var RusCountInAnswer = GetSymbolsCount(AText, cRusAlpabet);
		var EngCountInAnswer = GetSymbolsCount(AText, cEngAlpabet);
		return RusCountInAnswer > 0 && EngCountInAnswer > 0;
	}

	string OptimizeKeys(string AText) {
		string result = AText;
		result = result.Replace ("E", "Е");
		result = result.Replace ("T", "Т");
		result = result.Replace ("Y", "У");
		result = result.Replace ("O", "О");
		result = result.Replace ("P", "Р");
		result = result.Replace ("A", "А");
		result = result.Replace ("H", "Н");
		result = result.Replace ("K", "К");
		result = result.Replace ("X", "Х");
		result = result.Replace ("C", "С");
		result = result.Replace ("B", "В");
		result = result.Replace ("M", "М");
		return result;
	}
}
