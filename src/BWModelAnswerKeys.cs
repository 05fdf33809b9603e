/*
 * Models the answer row. BWModelAnswerKeys builds one cell per character of the answer, and each
 * BWModelAnswerKey links to the keyboard key whose letter it shows. Spaces and punctuation become
 * fixed, read-only cells. The other cells are filled and emptied by key presses, which animate the
 * letter in or out and report the change to BWModel.instance.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.UI;

public class BWModelAnswerKey {
	private BWModelKeyboardKey _selectedKey;
	public GameObject _component;
	private Button _button;
	private Text _text;
	private Coroutine _animation;
	private bool Locked = false;

	public string Symbol = "x";
	private Color cColorDef = CGColorUtils.Color255 (15, 235, 255);

	public BWModelKeyboardKey SelectedKey {
		get {
			return _selectedKey;
		} set { 
			SetSelectedKey (value);
		}
	}

	bool IsSpace() {
		return Symbol == " ";
	}

	bool IsSymbol() {
		// Any listed punctuation character makes the cell read-only: it is shown and counts as
		// correct without typing.
		string syms = "-=!@#$%^&*()_+{}|/\\!\"№;:?+<>\'";
		for (int i = 0; i < syms.Length; ++i) {
			if (Symbol.Contains(syms[i]))
				return true;
		}
		return false;
	}

	public bool IsReadOnly() {
		return IsSpace () || IsSymbol ();
	}

	/// <summary>
	/// Read-only cells (spaces and symbols) always count as correct; any other cell needs a keyboard
	/// key with the same letter.
	/// </summary>
	public bool IsValid() {
		if (IsReadOnly()) 
			return true;
		if (_selectedKey == null) {
			return false;
		}
		return Symbol == _selectedKey._symbol;
	}

	public void CreateComponent(GameObject Owner) {
		_button = null;
		if (IsSpace () == false) {
			_component = CGGameObjects.CreatePrefabObject (R_Prefab.Prefabs_KeyboardKey, Owner);
			_button = _component.GetButtonUI ();
			_button.onClick.AddListener (() => {
				ButtonClick(true);
			});
			_text = _component.GetCompObj<Text> ("Text");
			if (IsReadOnly()) {
				_text.text = Symbol;
				_text.gameObject.SetScale (1.0f);
			}
			else {
				_text.text = string.Empty;
				// Editable cells start with empty, zero-scale text that AnimateShow grows when a
				// letter arrives.
				_text.gameObject.SetScale (0.0f);
			}
			SetButtonStyleStart ();
		}
		else {
			// Spaces get an invisible placeholder that only takes a grid cell. They have no button
			// or text, so the selection and animation methods must not be called on them.
			_component = CGGameObjects.CreateEmptyObject (Owner);
			_component.AddComponent<Image> ().enabled = false;
		}
	}

	void SetButtonStyleStart() {
		if (IsReadOnly()) {
			_button.interactable = false;
		}
		ColorBlock CB = _button.colors;
		// Normal, pressed and highlighted share one colour, so the cell looks flat.
		CB.normalColor = cColorDef;
		CB.pressedColor = CB.normalColor;
		CB.highlightedColor = CB.normalColor;
		_button.colors = CB;
	}

	public void SetButtonStyleHint() {
		_button.interactable = false;
		ColorBlock CB = _button.colors;
		CB.disabledColor = CGColorUtils.Color255 (45, 255, 99, 128);
		_button.colors = CB;
	}

	void SetSelectedKey(BWModelKeyboardKey value) {
		// On null the text is left as is; the hide animation shrinks it out of sight instead.
		_selectedKey = value;
		if (value != null) {
			_text.text = value._symbol;
		}
		ColorBlock CB = _button.colors;
		if (value == null) {
			CB.highlightedColor = cColorDef;
		}
		else {
			CB.highlightedColor = CGColorUtils.Color255 (150, 246, 255);
		}
		if (value == null) {
			CB.pressedColor = cColorDef;
		}
		else {
			CB.pressedColor = CGColorUtils.Color255 (0, 203, 221);
		}
		_button.colors = CB;
	}

	public void ButtonClick(bool AWithCallback) {
		if (Locked)
			return;
		if (SelectedKey == null) {
			return;
		}
		// Unlinks both sides and returns the key to the keyboard; once LockKeys has run on a valid
		// answer, clicks are ignored.
		SelectedKey.SelectedKey = null;
		SelectedKey.AnimateShow();
		SelectedKey = null;
		AnimateHide(AWithCallback);
	}

	public void AnimateShow(bool AWithCallback) {
		Stop ();
		// The callback fires only after the grow finishes, so SymbolEntered validates after the
		// animation. Calling Stop first keeps two coroutines from fighting over the scale.
		_animation = BWContext.instance.StartCoroutine (BWModel.instance.VisibleCoroutine (true, _text.gameObject, () => {
			_animation = null;
			if (AWithCallback)
				BWModel.instance.SymbolEntered(); 
		}));
	}

	public void AnimateHide(bool AWithCallback) {
		Stop ();
		_animation = BWContext.instance.StartCoroutine (BWModel.instance.VisibleCoroutine (false, _text.gameObject, () => {
			_animation = null;
			if (AWithCallback)
				BWModel.instance.SymbolDeleted(); }));
	}

	public void Stop() {
		if (_animation != null) {
			BWContext.instance.StopCoroutine (_animation);
			_animation = null;
		}
	}

	public void Lock() {
		Locked = true;
	}
}

public class BWModelAnswerKeys : List<BWModelAnswerKey> {
	public GridLayoutGroup		_owner;

	public void LoadFromString(string AValue) {
		
		// Animations run on BWContext, not on these objects, so they are stopped before the cells
		// are destroyed.
		foreach(var item in this) {
			item.Stop();
		}
		
		_owner.gameObject.RemoveChildrens ();
		this.Clear ();
		List<GameObject> objList = new List<GameObject>();
		for(int i = 0; i < AValue.Length; ++i) {
			var newKeySymbol = AValue[i].ToString();
			var item = new BWModelAnswerKey ();
			item.Symbol = newKeySymbol.ToUpper();
			this.Add (item);
			item.CreateComponent (_owner.gameObject);
			objList.Add (item._component);
		}
		_owner.constraintCount = this.Count;
		BWContext.instance.StartCoroutine (BWModel.instance.ShowGameObjectsCoroutine (objList));
	}

	public float GetCellSize() {
		var W = 1500.0f;
		// Example: 8 cells give (1500 - 70) / 8 = 178.75. An empty list gives positive infinity,
		// which the caller caps to 140.
		return (W - BWModel.cSpacing * (this.Count - 1)) / this.Count;
	}


	internal bool Valid() {
		foreach (var item in this) {
			if (!item.IsValid())
				return false;
		}
		return true;
	}

	public void LockKeys() {
		foreach (var item in this) {
			item.Lock();
		}
	}
}
