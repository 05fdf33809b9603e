/*
 * Flashes an error overlay through its CanvasGroup. Init caches the group and hides the object.
 * Each Animate call shows it and restarts one fade from alpha 0 up to 0.5 and back to 0 over 0.25
 * s, after which the object hides itself. Init must run first.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

public class BWErrorImage : CGMonoBehaviour {
	private static readonly float AlphaStart = 0.0f;
	private static readonly float AlphaEnd = 0.5f;
	private static readonly float TimeAll = 0.25f;
	private static readonly float TimeHalf = TimeAll / 2.0f;

	private CanvasGroup canvasGroup;

	public void Init() {
		canvasGroup = GetComponent<CanvasGroup> ();
		Reset ();
	}

	public void Animate() {
		gameObject.SetVisible (true);

		StopAllCoroutines ();
		StartCoroutine (ErrorClickCoroutine ());
	}

	public void Reset() {
		canvasGroup.alpha = AlphaEnd;
		StopAllCoroutines ();
		gameObject.SetVisible (false);
	}

	IEnumerator ErrorClickCoroutine() {
		canvasGroup.alpha = AlphaStart;
		float TimeCur = 0.0f;
		while (TimeCur < TimeAll) {
			TimeCur += Time.deltaTime;
			// Clamping just below TimeAll stops the modulo wrapping to 0 on the last frame, which
			// would jump alpha back to 0.5.
			float FTimeCor = Math.Min (TimeCur, TimeAll - CGMath.cEps3);
			float CurTime = FTimeCor % TimeHalf;
			float perc = CurTime / TimeHalf;
			perc = Math.Max (0, Math.Min (1.0f, perc));

			float Alpha;
			if (FTimeCor <= TimeHalf) {
				Alpha = AlphaStart + (AlphaEnd - AlphaStart) * perc;
			}
			else {
				Alpha = AlphaEnd - (AlphaEnd - AlphaStart) * perc;
			}

			canvasGroup.alpha = Alpha;
			yield return null;
		}
		canvasGroup.alpha = AlphaStart;
		gameObject.SetVisible (false);
	}

}
