/*
 * Drives one word-guessing round. The constructor clears the answer and keyboard grids and
 * publishes the model as the static instance that keys call back into. LoadFrom shows the level's
 * picture, then builds the answer cells and, from them, the keyboard. Keys report placed and
 * removed letters through SymbolEntered and SymbolDeleted, which raise the public events. The hint
 * methods press keys through these same paths, and this class starts its coroutines on
 * BWContext.instance.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.UI;

public class BWModel {

	public static readonly float cSpacing = 10;

	public Action<bool> OnTextEntered;
	public Action OnSymbolEntered;
	public Action OnSymbolDeleted;
	private GridLayoutGroup _obj_keyboard;
	private GridLayoutGroup _obj_answer;
	private Image Image;
	private BWModelKeyboardKeys	_keyboardKeys = new BWModelKeyboardKeys();
	private BWModelAnswerKeys	_answerKeys = new BWModelAnswerKeys();
	public static BWModel instance;

	public BWModel(GameObject AImage, GridLayoutGroup Keyboard, GridLayoutGroup Answer) {
		instance = this;
		_obj_keyboard = Keyboard;
		_obj_answer = Answer;
		Image = AImage.GetObj ("Container").GetObj ("Image").GetComp<Image> ();
		_obj_keyboard.gameObject.RemoveChildrens ();
		_obj_answer.gameObject.RemoveChildrens ();
		_keyboardKeys._owner = _obj_keyboard;
		_answerKeys._owner = _obj_answer;
	}

	public void Update() {
	}

	private void FixImageSize(Image AImage) {
		// Centres the rect on its anchors at the texture's pixel size; a 400x300 texture gives
		// offsetMin (-200, -150) and offsetMax (200, 150).
		AImage.rectTransform.offsetMin = new Vector2(-AImage.mainTexture.width / 2.0f, -AImage.mainTexture.height / 2.0f);
		AImage.rectTransform.offsetMax = new Vector2(AImage.rectTransform.offsetMin.x + AImage.mainTexture.width, AImage.rectTransform.offsetMin.y + AImage.mainTexture.height);
	}

	public bool LoadFrom(BWLevel ALevel, bool FirstLevel) {
		var SpriteImage = ALevel.GetSprite (BWLevel.ItemType.Image);
		if (SpriteImage != null) {
			Image.sprite = SpriteImage;
		} else {
			// Without an image sprite the level is rejected and nothing else is loaded.
			return false;
		}
		Resources.UnloadUnusedAssets();
		FixImageSize (Image);
		LoadQuest (ALevel.Data, FirstLevel);
		return true;
	}
	
	private void LoadQuest(string AQuest, bool FirstLevel) {
		AQuest = AQuest.Trim();
		_answerKeys.Clear();
		_answerKeys.LoadFromString(AQuest);
		var CellSize = _answerKeys.GetCellSize();
		// Example: 10 cells give (1500 - 9 * 10) / 10 = 141, which is capped to 140 so cells are
		// never wider than they are tall.
		CellSize = Math.Min(CellSize, 140.0f);
		_obj_answer.cellSize = new Vector2(CellSize, 140.0f);
		// The keyboard is built after the answer cells because it derives its keys from their
		// symbols and may rewrite those symbols.
		_keyboardKeys.LoadFromAnswer(_answerKeys, FirstLevel);
	}

	public BWModelAnswerKey GetNextAnswerKey() {
		// Cells are scanned in order, so letters fill the first editable empty cell; null means
		// every editable cell is filled.
		foreach(var item in _answerKeys) {
			if (!item.IsReadOnly() && item.SelectedKey == null)
				return item;
		}
		return null;
	}

	internal void SymbolEntered() {
		if (OnSymbolEntered != null)
			OnSymbolEntered ();
		var next = GetNextAnswerKey ();
		// The answer is checked only once every editable cell holds a letter.
		if (next != null)
			return;
		if (_answerKeys.Valid()) {
			_answerKeys.LockKeys ();
		}
		if (OnTextEntered != null)
			OnTextEntered(_answerKeys.Valid());
	}

	internal void SymbolDeleted() {
		if (OnSymbolDeleted != null)
			OnSymbolDeleted ();
	}

	public IEnumerator VisibleCoroutine(bool ATargetVisible, GameObject AGameObject, Action AFinishCallback) {
		float targetScale;
		if (ATargetVisible) targetScale = 1;
		else targetScale = 0;

		var startScale = AGameObject.GetScale ();
		float TimeDelay = 0.2f;
		// The start time comes from the current scale, so an interrupted animation resumes. Hiding
		// from scale 0.25 starts at 0.15 of 0.2 s and finishes in 0.05 s.
		float TimeCur = TimeDelay * startScale;
		if (!ATargetVisible) {
			TimeCur = TimeDelay - TimeCur;
		}

		while (TimeCur < TimeDelay) {
			TimeCur += Time.deltaTime;
			float FTimeCur = Math.Min (TimeCur, TimeDelay - CGMath.cEps3);
			float perc = FTimeCur / TimeDelay;
			perc = Math.Max (0, Math.Min (1.0f, perc));
			if (!ATargetVisible) {
				perc = 1 - perc;
			}
			AGameObject.SetScale (perc);
			yield return null;
		}
		AGameObject.SetScale (targetScale);
		if (AFinishCallback != null)
			AFinishCallback ();
	}

	public IEnumerator ShowGameObjectsCoroutine(List <GameObject> AList) {
		foreach (var item in AList) {
			// Items are collapsed first, then after a 0.2 s pause they pop in one by one, 0.05 s
			// apart.
			item.SetScale (0);
		}
		yield return new WaitForSeconds (0.2f);

		foreach (var item in AList) {
			BWContext.instance.StartCoroutine (VisibleCoroutine (true, item, null));
			yield return new WaitForSeconds (0.05f);
		}
	}

	public void ShowHintOneSymbol() {
		BWContext.instance.StartCoroutine (ShowHintOneSymbolCoroutine ());
	}

	IEnumerator ShowHintOneSymbolCoroutine() {
		// Frees the first editable cell that is not correct (pressing an empty one does nothing),
		// then waits 0.3 s for its hide animation.
		bool wait = false;
		foreach (var item in _answerKeys) {
			if (!item.IsReadOnly() && !item.IsValid()) {
				item.ButtonClick (false);
				wait = true;
				break;
			}
		}
		if (wait) {
			yield return new WaitForSeconds(0.3f);
		}

		var findedItem = GetNextAnswerKey();
		if (findedItem == null)
			yield break;

		BWModelKeyboardKey key = null;
		foreach (var item in _keyboardKeys) {
			if (item.SelectedKey != null)
				continue;
			if (findedItem.Symbol == item._symbol) {
				key = item;
				item.ButtonClick (true);
				yield break;
			}
		}
		// No free key carries the needed letter, so that letter sits in a wrong cell. That cell is
		// freed, and the key is pressed once it is back.
		if (key == null) {
			wait = false;
			foreach (var item in _answerKeys) {
				if (!item.IsReadOnly() && !item.IsValid() && item.SelectedKey != null && findedItem.Symbol == item.SelectedKey._symbol) {
					item.ButtonClick (false);
					wait = true;
					break;
				}
			}
			if (wait) {
				yield return new WaitForSeconds(0.3f);
			}
	
			foreach (var item in _keyboardKeys) {
				if (item.SelectedKey != null)
					continue;
				if (findedItem.Symbol == item._symbol) {
					key = item;
					item.ButtonClick (true);
					break;
				}
			}
		}
	}

	public void ShowHintLevelComplete() {
		BWContext.instance.StartCoroutine (ShowHintLevelCompleteCoroutine ());
	}

	IEnumerator ShowHintLevelCompleteCoroutine() {
		bool wait = false;
		foreach (var item in _answerKeys) {
			if (!item.IsReadOnly() && !item.IsValid()) {
				item.ButtonClick (false);
				wait = true;
			}
		}
		if (wait) {
			yield return new WaitForSeconds(0.3f);
		}

		foreach (var item in _answerKeys) {
			if (!item.IsReadOnly() && !item.IsValid()) {
				foreach (var item2 in _keyboardKeys) {
					if (item2.SelectedKey != null)
						continue;
					if (item.Symbol == item2._symbol) {
						// Each key fills the next empty cell, and cells are walked in the same
						// order, so every key lands in the cell it was picked for. Callbacks are
						// off, so validation happens below, after the animations.
						item2.ButtonClick (false);
						break;
					}
				}
			}
		}
		yield return new WaitForSeconds(0.3f);
		if (_answerKeys.Valid()) {
			_answerKeys.LockKeys ();
		}
		if (OnTextEntered != null)
			OnTextEntered(_answerKeys.Valid());
	}

}
