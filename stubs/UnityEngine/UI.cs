// Stand-in for Unity's UI and events (not Unity): the members of UnityEngine.UI and
// UnityEngine.Events that src/ calls. Nothing is drawn; a button is clicked by invoking onClick.
using System.Collections.Generic;

namespace UnityEngine.Events {
/// <summary>
/// Events call their listeners from a snapshot of the list.
/// </summary>
public delegate void UnityAction();

public class UnityEvent {
	private List<UnityAction> FListeners = new List<UnityAction>();
	public void AddListener(UnityAction ACall) { FListeners.Add(ACall); }
	public void RemoveAllListeners() { FListeners.Clear(); }
	public void Invoke() { foreach (UnityAction LCall in FListeners.ToArray()) LCall(); }
}
}

namespace UnityEngine.UI {
using UnityEngine.Events;

public class Graphic : Behaviour {
	public RectTransform rectTransform { get { return transform as RectTransform; } }
}

public class Text : Graphic {
	public string text { get; set; } = string.Empty;
	public TextAnchor alignment { get; set; }
}

public class Image : Graphic {
	public Sprite sprite { get; set; }
	/// <summary>
	/// With no sprite this stub gives null, whereas Unity's Image falls back to its material's
	/// texture or a white one.
	/// </summary>
	public Texture mainTexture { get { return sprite == null ? null : sprite.texture; } }
}

public struct ColorBlock {
	public Color normalColor { get; set; }
	public Color highlightedColor { get; set; }
	public Color pressedColor { get; set; }
	public Color disabledColor { get; set; }
}

public class Button : Behaviour {
	public class ButtonClickedEvent : UnityEvent { }
	public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();
	public bool interactable { get; set; } = true;
	public ColorBlock colors { get; set; }

	internal override Component CloneComponent() {
		Button LCopy = (Button)base.CloneComponent();
		LCopy.onClick = new ButtonClickedEvent();
		return LCopy;
	}
}

public class GridLayoutGroup : Behaviour {
	public Vector2 cellSize { get; set; }
	public int constraintCount { get; set; }
}
}
