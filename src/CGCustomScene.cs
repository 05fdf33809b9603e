using UnityEngine;
using System;

// ============================================================== CGCustomScene
public class CGCustomScene {

	/// <summary>
	/// Solo hides every scene below it in the stack and stops their onUpdate and onFixedUpdate.
	/// </summary>
	public CGSceneStyle              SceneStyle;                         // Стиль экрана SceneStyle_Solo не позволяет видеть нижние сцены
	public bool                      MoveOnHierarhy = true;              // при любом отображении сцены перемещать на верх в иерархии
	public bool                      QuitOnEscape;                       // На EscapeKeyDown вызывать метод ApplicationQuit

	private CGSceneManager           sceneManager;

	// events
	public event Action<CGCustomScene> OnBeforeShow;
	public event Action<CGCustomScene> OnShow;
	public event Action<CGCustomScene> OnActivate;
	public event Action<CGCustomScene> OnClose;
	public event Action<CGCustomScene> OnAfterClose;
	public event Action<CGCustomScene> OnUpdate;
	public event Action<CGCustomScene> OnUpdateAlways;
	public event Action<CGCustomScene> OnFixedUpdate;

  public GameObject gameObject;

  /// <summary>
  /// The scene starts hidden; the manager check comes after SetVisible, so hiding happens even when
  /// the constructor then throws.
  /// </summary>
  public CGCustomScene(GameObject AGameObject, CGSceneManager ASceneManager) {
    gameObject = AGameObject;
    sceneManager = ASceneManager;

    SetVisible(false);

    if (sceneManager == null) throw new Exception("Not assigned SceneManager");
  }

  /// <summary>
  /// A scene without a GameObject counts as visible.
  /// </summary>
  public bool GetVisible() {
    if (gameObject != null) return gameObject.activeSelf;
    return true;
  }
  
  public void SetVisible(bool AValue) {
    if (gameObject != null) gameObject.SetVisible(AValue);
  }

  /// <summary>
  /// Strips a leading "CG" or "BW" and every "Scene", for example CGMenuScene gives "Menu".
  /// </summary>
  public string GetName() {
    string lName = GetType().Name;
    if (lName.StartsWith("CG") || lName.StartsWith("BW")) lName = lName.Remove(0,2);
    lName = lName.Replace("Scene", string.Empty);
    return lName;
  }

  // методы управления
  public void Show()        { sceneManager.ShowScene(this); }
  public void ShowForce()   { sceneManager.ShowForceScene(this); }
  /// <summary>
  /// Close honours CanClose; CloseForce always closes.
  /// </summary>
  public void Close()       { if (CanClose()) sceneManager.CloseScene(this); }
  public void CloseForce()  { sceneManager.CloseForceScene(this); }

  // методы перекрываются в потомках
  public virtual bool CanClose() { return true; }
  public virtual bool CanCloseByEscape() { return true; }

  public virtual void onBeforeShow()       { if (OnBeforeShow != null) OnBeforeShow(this); }                 // (!) вызывается до onActivate()
  public virtual void onShow()             { if (OnShow != null) OnShow(this); }                             // (!) вызывается после всех методов
  public virtual void onActivate()         { if (OnActivate != null) OnActivate(this); }                     // (!) вызывается при активации как через Show, так и через уже активную верхнюю сцену
  public virtual void onClose()            { if (OnClose != null) OnClose(this); }                           // (!) вызывается до завершения работы сцены
  public virtual void onAfterClose()       { if (OnAfterClose != null) OnAfterClose(this); }                 // (!) вызывается после завершения работы сцены
  public virtual void onUpdate()           { if (OnUpdate != null) OnUpdate(this); }                         // (!) вызывается в том числе и у неактивных сцен, если у них Visible == true
  public virtual void onUpdateAlways()     { if (OnUpdateAlways != null) OnUpdateAlways(this); }             // (!) вызывается в том числе и у неактивных сцен
  public virtual void onFixedUpdate()      { if (OnFixedUpdate != null) OnFixedUpdate(this); }               // (!) вызывается в том числе и у неактивных сцен, если у них Visible == true

  /// <summary>
  /// QuitOnEscape takes precedence over CanCloseByEscape.
  /// </summary>
  public virtual void onEscapeKeyDown() {   // (!) CGSceneManager.onUpdate()
    if (QuitOnEscape) CGContext.instanceCG.Quit();
    else if (CanCloseByEscape()) Close();
  }

}
