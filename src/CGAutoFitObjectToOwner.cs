/*
 * Rescales a RectTransform every frame, in edit mode too, so it fits its parent's rect. Zoom
 * factors for width and height come from CGScaleUtils; one is picked, multiplied by ScaleKoef and
 * applied to the x and y scale.
 */
using UnityEngine;
using System;

[ExecuteInEditMode]
[RequireComponent (typeof (RectTransform))]
[AddComponentMenu("ZalvaZa/UI/AutoFitObjectToOwner")]
public class CGAutoFitObjectToOwner : MonoBehaviour {
	[SerializeField] public bool ByMinSide = false;
	[SerializeField] public float ScaleKoef = 1;
	private void Start () {
	}
	
	public void Update() {
		ScaleKoef = FixValue(ScaleKoef);
		RectTransform parentTransform = transform.parent.GetComponent<RectTransform>();
		if (parentTransform == null) {
			Debug.Log("CGUIAutoFitObjectToBounds: Не найден RectTransform у родительского элемента "+name, this);
			return;
		}
		RectTransform rectTransform = GetComponent<RectTransform>();
		float frScale = gameObject.transform.localScale.x;
		frScale = FixValue(frScale);
		// A zero-sized rect on either side skips the frame.
		if (parentTransform.rect.width.IsZeroF() || parentTransform.rect.height.IsZeroF()
			|| rectTransform.rect.width.IsZeroF() || rectTransform.rect.height.IsZeroF()) return;
		float lZoom;
		float lZoomW = CGScaleUtils.getZoomKoefW(parentTransform.rect.width, rectTransform.rect.width*frScale);
		float lZoomH = CGScaleUtils.getZoomKoefH(parentTransform.rect.height, rectTransform.rect.height*frScale);
		// ByMinSide takes the larger factor and otherwise the smaller, so factors of 2 and 0.5
		// give 2 or 0.5.
		if (ByMinSide) {
			lZoom = Math.Max(lZoomW, lZoomH);
		} else {
			lZoom = Math.Min(lZoomW, lZoomH);
		}
		lZoom = FixValue(lZoom);
		lZoom *= ScaleKoef;
		gameObject.transform.localScale = new Vector3(FixValue(gameObject.transform.localScale.x*lZoom), FixValue(gameObject.transform.localScale.y*lZoom), FixValue(gameObject.transform.localScale.z*1));
	}
	
	/// <summary>
	/// Clamps to 0.001..10000, so 0 becomes 0.001 and the scale never reaches zero.
	/// </summary>
	private float FixValue(float AValue) {
		return Math.Max(0.001f, Math.Min(10000.0f, AValue));
	}
}
