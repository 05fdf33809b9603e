/*
 * Extension methods on GameObject and path strings that find objects and components, then show,
 * place, scale and color them. The lookup helpers throw a UnityException naming what is missing
 * instead of returning null. That lets calls be chained, as GetCompObj does with GetObj and
 * GetComp.
 */
using UnityEngine;
using UnityEngine.UI;

// ============================================================== GameObject extensions
public static class GameObjectExt {

	// Найти объект по пути "/root/A/B", в том числе неактивный
	public static GameObject GetObjByPath(this string APath) {
		// Splits at the first slash only: "/root/A/B" gives "root" and "A/B".
		string[] LParts = APath.TrimStart('/').Split(new char[] { '/' }, 2);
		// GameObject.Find sees only active objects, so the top object must be active;
		// Transform.Find below it also reaches inactive children.
		GameObject LRoot = GameObject.Find("/" + LParts[0]);
		if (LRoot == null) throw new UnityException("Не найден объект = " + APath);
		if (LParts.Length == 1) return LRoot;
		Transform LTransform = LRoot.transform.Find(LParts[1]);
		if (LTransform == null) throw new UnityException("Не найден объект = " + APath);
		return LTransform.gameObject;
	}

	public static GameObject GetObj(this GameObject AObject, string AName) {
		Transform LTransform = AObject.transform.Find(AName);
		if (LTransform == null) throw new UnityException("Не найден объект " + AName + " у объекта " + AObject.name);
		return LTransform.gameObject;
	}

	public static T GetComp<T>(this GameObject AObject) where T : Component {
		T LComponent = AObject.GetComponent<T>();
		if (LComponent == null) throw new UnityException("Не найден компонент " + typeof(T).Name + " у объекта " + AObject.name);
		return LComponent;
	}

	public static T GetCompObj<T>(this GameObject AObject, string AName) where T : Component {
		return AObject.GetObj(AName).GetComp<T>();
	}

	public static Button GetButtonUI(this GameObject AObject) {
		return AObject.GetComp<Button>();
	}

	public static void SetVisible(this GameObject AObject, bool AValue) {
		AObject.SetActive(AValue);
	}

	public static bool isVisible(this GameObject AObject) {
		return AObject.activeSelf;
	}

	// Текст UI, иначе TextMesh
	public static void SetText(this GameObject AObject, string AText) {
		// A UI Text is used if present; otherwise a TextMesh is required, and having neither
		// throws.
		Text LText = AObject.GetComponent<Text>();
		if (LText != null) LText.text = AText;
		else AObject.GetComp<TextMesh>().text = AText;
	}

	public static void SetScale(this GameObject AObject, float AScale) {
		AObject.transform.localScale = new Vector3(AScale, AScale, AScale);
	}

	public static float GetScale(this GameObject AObject) {
		// Returns only the x scale, which equals the others after SetScale.
		return AObject.transform.localScale.x;
	}

	public static void RemoveChildrens(this GameObject AObject) {
		// Goes from the last child down; Destroy takes effect at the end of the frame, so
		// childCount does not shrink during the loop.
		for (int i = AObject.transform.childCount - 1; i >= 0; i--) {
			Object.Destroy(AObject.transform.GetChild(i).gameObject);
		}
	}

	public static void SetOwner(this GameObject AObject, GameObject AOwner) {
		// worldPositionStays false keeps the local position, rotation and scale under the new
		// parent; a null owner moves the object to the scene root.
		AObject.transform.SetParent(AOwner == null ? null : AOwner.transform, false);
	}

	public static void ResetTransform(this GameObject AObject) {
		AObject.transform.localPosition = new Vector3(0, 0, 0);
		AObject.transform.localScale = new Vector3(1, 1, 1);
	}

	public static void Destroy(this GameObject AObject) {
		Object.Destroy(AObject);
	}

	public static void SetPosition(this GameObject AObject, float AX, float AY) {
		// Sets world x and y but keeps the current z.
		AObject.transform.position = new Vector3(AX, AY, AObject.transform.position.z);
	}

	public static void SetSpriteColor(this GameObject AObject, Color AColor) {
		AObject.GetComp<SpriteRenderer>().color = AColor;
	}

	public static void SetSpriteColorAlphaF(this GameObject AObject, float AAlpha) {
		SpriteRenderer LSprite = AObject.GetComp<SpriteRenderer>();
		// Color is a struct, so it is copied, changed and assigned back.
		Color LColor = LSprite.color;
		LColor.a = AAlpha;
		LSprite.color = LColor;
	}

}
