/*
 * Keeps a stack of scenes, shows and closes them, and decides which scenes stay visible and get
 * updates. Showing attaches the manager's relays to the scene's events, runs onBeforeShow and
 * onActivate, pushes the scene, moves it to the end of its siblings and recomputes visibility
 * before onShow. Closing runs onClose, hides and removes the scene, calls onActivate on the new
 * top scene, then detaches the relays after onAfterClose. The owner must call onUpdate and
 * onFixedUpdate each frame. The fade subclass runs the same steps around a CanvasGroup alpha
 * animation, started as a coroutine on the context behaviour.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

// ============================================================== CGSceneManager
public class CGSceneManager {

	// events
	public event Action<CGCustomScene> OnSceneBeforeShow;
	public event Action<CGCustomScene> OnSceneShow;
	public event Action<CGCustomScene> OnSceneActivate;
	public event Action<CGCustomScene> OnSceneClose;
	public event Action<CGCustomScene> OnSceneAfterClose;
	public event Action<CGCustomScene> OnSceneUpdate;
	public event Action<CGCustomScene> OnSceneFixedUpdate;

  /// <summary>
  /// Behaviour on which the fade subclass starts its coroutines.
  /// </summary>
  protected MonoBehaviour       FContext;

  /// <summary>
  /// Ordered bottom to top: index 0 is the oldest scene, and the last index is the one ActiveScene
  /// returns.
  /// </summary>
  protected List<CGCustomScene> scenes = new List<CGCustomScene>();

  public CGSceneManager(MonoBehaviour Context) {
    FContext = Context;
  }

  public void SetMainScene(CGCustomScene AScene) {
    ShowForceScene(AScene);
  }

  public virtual void ShowScene(CGCustomScene AScene) {
    ShowForceScene(AScene);
  }

  public void ShowForceScene(CGCustomScene AScene) {
    // Relays are added on every show and removed at the end of a close. Showing a scene that is
    // already in the list adds it a second time and stacks its relays.
    AttachEventsToScene(AScene);

    AScene.onBeforeShow();
    AScene.onActivate();

    scenes.Add(AScene);

    // The scene's object goes last among its siblings, so in UI layouts it draws over them;
    // closing moves it first.
    if (AScene.MoveOnHierarhy) AScene.gameObject.transform.SetAsLastSibling();

    UpdateVisible();

    AScene.onShow();
  }

  public virtual void CloseScene(CGCustomScene AScene) {
    CloseForceScene(AScene);
  }

  public void CloseForceScene(CGCustomScene AScene) {
    AScene.onClose();

    AScene.SetVisible(false);
    if (AScene.MoveOnHierarhy) AScene.gameObject.transform.SetAsFirstSibling();

    // Removal comes before ActiveScene so that the scene now on top, not the one closing, gets
    // onActivate.
    if (scenes.Contains(AScene)) scenes.Remove(AScene);

    CGCustomScene lActiveScene = ActiveScene();
    if (lActiveScene != null) lActiveScene.onActivate();

    UpdateVisible();

    AScene.onAfterClose();

    DettachEventsFromScene(AScene);
  }

  protected void AttachEventsToScene(CGCustomScene AScene) {
    AScene.OnBeforeShow       += onSceneBeforeShow;    
    AScene.OnShow             += onSceneShow;          
    AScene.OnActivate         += onSceneActivate;      
    AScene.OnClose            += onSceneClose;         
    AScene.OnAfterClose       += onSceneAfterClose;    
    AScene.OnUpdate           += onSceneUpdate;
    AScene.OnFixedUpdate      += onSceneFixedUpdate;
  }

  protected void DettachEventsFromScene(CGCustomScene AScene) {
    AScene.OnBeforeShow       -= onSceneBeforeShow;    
    AScene.OnShow             -= onSceneShow;          
    AScene.OnActivate         -= onSceneActivate;      
    AScene.OnClose            -= onSceneClose;         
    AScene.OnAfterClose       -= onSceneAfterClose;    
    AScene.OnUpdate           -= onSceneUpdate;
    AScene.OnFixedUpdate      -= onSceneFixedUpdate;
  }

  /// <summary>
  /// Walks from top to bottom, showing scenes up to and including the first Solo one and hiding
  /// every scene below it. Example: the stack [A Solo, B, C Solo, D] leaves D and C visible and B
  /// and A hidden.
  /// </summary>
  protected void UpdateVisible() {
    bool AVisible = false;

    for (int i = scenes.Count-1; i >= 0; i--) {
      scenes[i].SetVisible(!AVisible);

      if (scenes[i].SceneStyle == CGSceneStyle.SceneStyle_Solo) AVisible = true;
    }
  }

  public CGCustomScene ActiveScene() {
    CGCustomScene Result = null;
    if (scenes.Count > 0) Result = scenes[scenes.Count-1];
    return Result;
  }

  /// <summary>
  /// onUpdate stops at the same Solo scene that bounds visibility in UpdateVisible, while
  /// onUpdateAlways then reaches every scene in the stack.
  /// </summary>
  public void onUpdate() {
    for (int i = scenes.Count-1; i >= 0; i--) {
      scenes[i].onUpdate();

      if (scenes[i].SceneStyle == CGSceneStyle.SceneStyle_Solo) break;
    }

    for (int i = scenes.Count-1; i >= 0; i--) {
      scenes[i].onUpdateAlways();
    }
    
    // Escape goes only to the active scene, which quits, closes itself or does nothing, depending
    // on its flags and overrides.
    if (Input.GetKeyDown(KeyCode.Escape)) {
      if (ActiveScene() != null) ActiveScene().onEscapeKeyDown();
    }
  }

  public void onFixedUpdate() {
    for (int i = scenes.Count-1; i >= 0; i--) {
      scenes[i].onFixedUpdate();

      if (scenes[i].SceneStyle == CGSceneStyle.SceneStyle_Solo) break;
    }
  }

  /// <summary>
  /// These relays pass each attached scene's own events on to the manager-level events, so a
  /// listener here hears every shown scene.
  /// </summary>
  protected virtual void onSceneBeforeShow(CGCustomScene AScene)  { if (OnSceneBeforeShow != null) OnSceneBeforeShow(AScene); }
  protected virtual void onSceneShow(CGCustomScene AScene)        { if (OnSceneShow != null) OnSceneShow(AScene); }
	protected virtual void onSceneActivate(CGCustomScene AScene)    { if (OnSceneActivate != null) OnSceneActivate(AScene); }
	protected virtual void onSceneClose(CGCustomScene AScene)       { if (OnSceneClose != null) OnSceneClose(AScene); }
	protected virtual void onSceneAfterClose(CGCustomScene AScene)  { if (OnSceneAfterClose != null) OnSceneAfterClose(AScene); }
	protected virtual void onSceneUpdate(CGCustomScene AScene)      { if (OnSceneUpdate != null) OnSceneUpdate(AScene); }
	protected virtual void onSceneFixedUpdate(CGCustomScene AScene) { if (OnSceneFixedUpdate != null) OnSceneFixedUpdate(AScene); }
  
}

// CGSceneManagerFade ======================================
public class CGSceneManagerFade : CGSceneManager {

  public CGSceneManagerFade(MonoBehaviour Context) : base(Context) {}

  // появление экрана и скрытие, приостановка управления нижних экранов

  // ============================================================== открытие сцены
  public override void ShowScene(CGCustomScene AScene) {
    AttachEventsToScene(AScene);

    AScene.onBeforeShow();
    AScene.onActivate();

    scenes.Add(AScene);

    if (AScene.MoveOnHierarhy) AScene.gameObject.transform.SetAsLastSibling();
    // Unlike the base class, visibility and onShow wait for the fade to finish, so the new scene
    // is already pushed and active while lower scenes still show.
    FContext.StartCoroutine(FadeShowCoroutine(AScene));
  }

  private void FadeShowCoroutineEnd(CGCustomScene AScene) {
    UpdateVisible();

    AScene.onShow();
  }

  private IEnumerator FadeShowCoroutine(CGCustomScene AScene) {
    CanvasGroup lCanvasGroup = AScene.gameObject.GetComp<CanvasGroup>();
    // Alpha starts at 0 and rises by 4 per second, so the fade lasts about a quarter second. At 60
    // frames per second each step adds about 0.067 and reaches 1 after about 15 frames; alpha is
    // then set to exactly 1.
    lCanvasGroup.alpha = 0;

    AScene.gameObject.SetVisible(true);

    for (; lCanvasGroup.alpha < 1; ) {
      lCanvasGroup.alpha += Time.deltaTime * 4;
      yield return null;
    }
    lCanvasGroup.alpha = 1;

    FadeShowCoroutineEnd(AScene);
  }

  // ============================================================== закрытие сцены
  public override void CloseScene(CGCustomScene AScene) {
    // The scene leaves the stack immediately, but hiding, onAfterClose and detaching wait for the
    // fade.
    AScene.onClose();

    if (scenes.Contains(AScene)) scenes.Remove(AScene);

    // Runs before the fade, so scenes below that a Solo scene had hidden appear at once. The
    // closing scene is no longer in the list, so its own visibility is left to the coroutine.
    UpdateVisible();

    CGCustomScene lActiveScene = ActiveScene();
    if (lActiveScene != null) lActiveScene.onActivate();

    FContext.StartCoroutine(FadeCloseCoroutine(AScene));
  }
  
  private void FadeCloseCoroutineEnd(CGCustomScene AScene) {
    
    AScene.SetVisible(false);
    // Moved to the front of its siblings only after fading out, so it stays drawn on top while it
    // fades.
    if (AScene.MoveOnHierarhy) AScene.gameObject.transform.SetAsFirstSibling();

    AScene.onAfterClose();

    DettachEventsFromScene(AScene);
  }
  
  private IEnumerator FadeCloseCoroutine(CGCustomScene AScene) {
    CanvasGroup lCanvasGroup = AScene.gameObject.GetComp<CanvasGroup>();
    lCanvasGroup.alpha = 1;

    for(;lCanvasGroup.alpha > 0;) {
      lCanvasGroup.alpha -= Time.deltaTime * 4;
      yield return null;
    }
    lCanvasGroup.alpha = 0;

    FadeCloseCoroutineEnd(AScene);
  }
}
