/*
 * Root component whose onCreate publishes it as instanceCG, which CGCache uses for coroutines. It
 * also builds the scene manager that update calls are forwarded to, so onCreate must run first.
 */
using UnityEngine;

public class CGContext : CGMonoBehaviour {
	protected CGSceneManager sceneManager;
	public static CGContext instanceCG;
	public override void onCreate() {
		base.onCreate();
		instanceCG = this;
		sceneManager = GetSceneManager();
	}
	
	/// <summary>
	/// Subclasses override this to supply their own manager.
	/// </summary>
	protected virtual CGSceneManager GetSceneManager() {
		return new CGSceneManager(this);
	}
	
	public override void onAfterCreate() {
		base.onAfterCreate();
	}
	
	public override void OnDestroyThis() {
		base.OnDestroyThis();
	}
	
	public override void onUpdate() {
		base.onUpdate();
		sceneManager.onUpdate();
	}
	
	public override void onFixedUpdate() {
		base.onFixedUpdate();
		sceneManager.onFixedUpdate();
	}
	
	public void Quit() {
		Application.Quit();
	}
}
