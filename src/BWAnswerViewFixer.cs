using UnityEngine;

/// <summary>
/// Runs in edit mode too, so the height follows Image while the layout is edited.
/// </summary>
[RequireComponent(typeof (RectTransform))]
[ExecuteInEditMode]
[AddComponentMenu("UI/BWAnswerViewFixer")]
public class BWAnswerViewFixer : MonoBehaviour {

	[SerializeField] public GameObject Image = null;

	void Start() {
	}

	public void Update() {
		if (Image == null)
			return;
		var rectTransform = gameObject.GetComp<RectTransform>();
		var rectImage = Image.GetComp<RectTransform> ();
		Vector3[] v1 = new Vector3[4], v2 = new Vector3[4];
		rectTransform.GetWorldCorners(v1);
		rectImage.GetWorldCorners(v2);
		// Stretches this rect's height from its top edge down to the bottom of Image; dividing by
		// lossyScale turns the world distance back into local units.
		rectTransform.sizeDelta = new Vector2 (rectTransform.sizeDelta.x, System.Math.Abs (v1 [1].y - v2 [0].y) / rectTransform.transform.lossyScale.y);
	}

}
