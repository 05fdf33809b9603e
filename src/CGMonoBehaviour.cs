/*
 * Base component that forwards Unity's message methods (Awake, Start, OnDestroy, Update,
 * FixedUpdate, LateUpdate, OnMouseUpAsButton) to public virtual hooks. Subclasses override the
 * hooks and leave the private messages alone, and the Visible property wraps the game object's
 * visibility.
 */
using UnityEngine;

// ============================================================== MonoBehaviourCG
public class CGMonoBehaviour: MonoBehaviour {
	
	public CGMonoBehaviour():base() {
	}

  // debug message
  public void debugMethod(string pName) {
    // Output looks like "[Menu] CGLocalizationManager.onCreate()" for an object named Menu and a
    // call with "onCreate".
    Debug.Log("[" + name + "] " + GetType().Name + "." + pName + "()");
  }

	public bool Visible { get { return gameObject.isVisible(); } set { gameObject.SetVisible(value); } }

	// Start - Awake Start OnEnable

	void Awake() { onCreate(); }
  public virtual void onCreate() {
	}

	void Start() { onAfterCreate(); }
  public virtual void onAfterCreate() {
	}

	void OnDestroy() { OnDestroyThis(); }
  public virtual void OnDestroyThis() {
	}
  
	void Update() { onUpdate(); }
  public virtual void onUpdate() {
	}

	void FixedUpdate() { onFixedUpdate(); }
  public virtual void onFixedUpdate() {
	}

  void LateUpdate() { onLateUpdate(); }
  public virtual void onLateUpdate() {
	}

	void OnMouseUpAsButton() { onMouseUpInside(); }
  public virtual void onMouseUpInside() {
	}
	
	public void Show() { Visible = true; }
	public void Hide() { Visible = false; }
	public void ShowHide() { Visible = true; Visible = false; }

}
