/*
 * Scene checker for edit mode that removes itself in Start once the game is playing. Each
 * LateUpdate walks every child of the object named "root", inactive ones included. It logs an
 * error for each TextMesh without a real font, MeshRenderer without a material, SpriteRenderer or
 * UI Image without a sprite, and AudioSource without a clip. It also logs each Transform whose
 * world scale is zero on any axis. The errors of one pass sit between a start and a stop log line.
 */
using UnityEngine;

[ExecuteInEditMode]
[AddComponentMenu("ZalvaZa/ModelValidator")]
public class CGModelValidator : MonoBehaviour {

	/// <summary>
	/// Set by the first error of a pass, so the opening log line is written once and the closing
	/// line only when something was found.
	/// </summary>
	private bool findError = false;

	private void Start () {
		if (Application.isPlaying) Destroy(this);
	}

	private void logErr(string text, Object context) {
		if (!findError) Debug.Log("Start ModelValidator"); // чтобы выделить в лог
		findError = true;
		Debug.LogError(text, context);
	}
	
	private void LateUpdate () {

		// Reset on each pass so the framing lines belong to this scan alone.
		findError = false;

		GameObject root = GameObject.Find("root");
		
		// -------------------- TextMesh --------------------
		TextMesh[] texts = root.GetComponentsInChildren<TextMesh>(true);
		foreach (TextMesh text in texts) {

			if (text.font == null || text.font.name == "Arial" || text.font.name == "None") {
				logErr("Не задан шрифт у TextMesh объекта [" + text.name + "]", text);
			} else {
				// A valid font also causes a change: the renderer's shared material is set to the
				// font's material.
				text.GetComponent<Renderer>().sharedMaterial = text.font.material;
			}

		}

		// -------------------- MeshRenderer --------------------
		MeshRenderer[] renderers = root.GetComponentsInChildren<MeshRenderer>(true);
		foreach (MeshRenderer renderer in renderers) {

			if (renderer.sharedMaterial == null || renderer.sharedMaterial.name == "Default-Diffuse (Instance)") {
				logErr("Не задан материал у MeshRenderer объекта [" + renderer.name + "]", renderer);
			}

		}
		
		// -------------------- SpriteRenderer --------------------
		SpriteRenderer[] sprites = root.GetComponentsInChildren<SpriteRenderer>(true);
		foreach (SpriteRenderer sprite in sprites) {

			if (sprite.sprite == null) {
				logErr("Не задан спрайт у SpriteRenderer объекта [" + sprite.name + "]", sprite);
			}

		}
		
		// -------------------- Image --------------------
		UnityEngine.UI.Image[] images = root.GetComponentsInChildren<UnityEngine.UI.Image>(true);
		foreach (UnityEngine.UI.Image image in images) {

			if (image.sprite == null) {
				logErr("Не задан спрайт у Sprite объекта [" + image.name + "]", image);
			}

		}
		
		// -------------------- AudioSource --------------------
		AudioSource[] audios = root.GetComponentsInChildren<AudioSource>(true);
		foreach (AudioSource audio in audios) {

			if (audio.clip == null) {
				logErr("Не задан AudioClip у AudioSource объекта [" + audio.name + "]", audio);
			}

		}
		
		// -------------------- Scale --------------------
		Transform[] transforms = root.GetComponentsInChildren<Transform>(true);
		foreach (Transform trs in transforms) {

			if (trs.GetComponent<CanvasRenderer>() != null) continue; // Canvas его не учитывает - изначально 0
			if (trs.GetComponent<UnityEngine.Canvas>() != null) continue;// Если компонент UI, то не проверять

			// lossyScale is the world scale, so a zero on one parent is logged again for each
			// child below it. Objects with a CanvasRenderer or Canvas are skipped above.
			if (trs.lossyScale.x == 0) {
				logErr("Scale X у Transform объекта равен 0 [" + trs.name + "]", trs);
			}
			if (trs.lossyScale.y == 0) {
				logErr("Scale Y у Transform объекта равен 0 [" + trs.name + "]", trs);
			}
			if (trs.lossyScale.z == 0) {
				logErr("Scale Z у Transform объекта равен 0 [" + trs.name + "]", trs);
			}

		}

		if (findError) Debug.Log("Stop ModelValidator"); // чтобы выделить в лог
	}
}
