/*
 * Holds an inspector-editable array of colors, starting with one element.
 */
using UnityEngine;

[AddComponentMenu("ZalvaZa/UI/ColorPalette")]
public class CGColorPalette: CGMonoBehaviour {
	public Color[] colors = new Color[1]; 
}
