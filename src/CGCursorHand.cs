/*
 * Draws a sprite cursor that follows the mouse in world space via Camera.main, offset right and
 * below by fractions of the sprite size. On desktop it hides the system cursor while the pointer
 * is inside the screen. Pressing the left button tints it from white to red over 0.1 s, or fades
 * it in on Mobile; releasing reverses over 0.3 s, fading it out on Mobile.
 */
using UnityEngine;
using System.Collections;
using System;

[AddComponentMenu("ZalvaZa/Assets/CursorHand")]
public class CGCursorHand : CGMonoBehaviour {
	static float animateTimeShow = 0.1f;
	static float animateTimeHide = 0.3f;
	public bool Mobile = false;
	SpriteRenderer sprite;
	float offsX;
	float offsY;
	/// <summary>
	/// Shared progress of the press animation, 0 to 1, so either coroutine resumes from where the
	/// other was stopped.
	/// </summary>
	float CurKoef;
	Color ColorStart = new Color(1,1,1,1);
	Color ColorEnd = new Color(1,0,0,1);
	public override void onCreate() {
		base.onCreate();
		sprite = GetComponent<SpriteRenderer>();
		CGRect bounds = new CGRect();
		bounds.set(sprite.bounds);
		offsX = bounds.width()*0.37f;
		offsY = -bounds.height()*0.36f;
		if (Mobile) {
			SetVisible(0);
		} else {
			SetVisible(1);
		}
	}
	public void SetVisible(float AValue) {
		gameObject.SetSpriteColorAlphaF(AValue);
	}
	public override void onUpdate() {
		base.onUpdate();
		if (!Mobile) {
			if (Input.mousePosition.x > 0 && Input.mousePosition.x < Screen.width && 
				Input.mousePosition.y > 0 && Input.mousePosition.y < Screen.height) {
				Cursor.visible = false;
			} else  {
				Cursor.visible = true;
			}
		}
		Vector3 vec = Input.mousePosition;
		vec = Camera.main.ScreenToWorldPoint(vec);
		this.gameObject.SetPosition(vec.x+offsX, vec.y+offsY);
		if (Input.GetMouseButtonDown(0)) {
			// Stopping first keeps the press and release animations from running at once.
			StopAllCoroutines();
			StartCoroutine(MouseDownCoroutine());
		}
		if (Input.GetMouseButtonUp(0)) {
			StopAllCoroutines();
			StartCoroutine(MouseUpCoroutine());
		}
	}
	IEnumerator MouseDownCoroutine() {
		float CurTime = animateTimeShow*CurKoef;
		while (CurTime <= animateTimeShow) {
			CurTime += Time.deltaTime;
			float perc = CurTime/animateTimeShow;
			perc = Math.Max(0.0f, Math.Min(1.0f, perc));
			CurKoef = perc;
			if (!Mobile) {
				Color val = CGColorUtils.Blend(ColorStart, ColorEnd, perc);
				gameObject.SetSpriteColor(val);
			} else {
				SetVisible(perc);
			}
			yield return null;
		}
		if (!Mobile) {
			gameObject.SetSpriteColor(ColorEnd);
		} else {
			SetVisible(1);
		}
	}
	IEnumerator MouseUpCoroutine() {
		// Example: released halfway (CurKoef 0.5), this starts at 0.15 of 0.3 s and plays only the
		// remaining half.
		float CurTime = animateTimeHide*(1-CurKoef);
		while (CurTime <= animateTimeHide) {
			CurTime += Time.deltaTime;
			float perc = CurTime/animateTimeHide;
			perc = Math.Max(0.0f, Math.Min(1.0f, perc));
			CurKoef = 1 - perc;
			if (!Mobile) {
				Color val = CGColorUtils.Blend(ColorEnd, ColorStart, perc);
				gameObject.SetSpriteColor(val);
			} else {
				SetVisible(1-perc);
			}
			yield return null;
		}
		if (!Mobile) {
			gameObject.SetSpriteColor(ColorStart);
		} else {
			SetVisible(0);
		}
	}
}
