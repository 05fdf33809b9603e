// Stand-in for Unity's engine (not Unity): scene objects, components, coroutines and the frame loop
// with only the members that src/ calls. The scene is blank: Transform.Find creates a missing object
// on its path, and GetComponent<T> on a blank-scene or placeholder-prefab object adds a missing T.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

public class Object {
	internal bool destroyed;
	private string FName = string.Empty;
	public virtual string name { get { return FName; } set { FName = value; } }

	// As in Unity, a destroyed object compares equal to null.
	public static bool operator ==(Object a, Object b) {
		bool an = ReferenceEquals(a, null) || a.destroyed, bn = ReferenceEquals(b, null) || b.destroyed;
		if (an || bn) return an && bn;
		return ReferenceEquals(a, b);
	}
	public static bool operator !=(Object a, Object b) { return !(a == b); }
	public override bool Equals(object o) { return ReferenceEquals(this, o); }
	public override int GetHashCode() { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this); }

	/// <summary>
	/// Destruction happens at once in this stub, unlike Unity, which delays the actual destruction
	/// until after the current Update loop, so here the object compares equal to null on the very
	/// next line.
	/// </summary>
	public static void Destroy(Object AObject) {
		if (AObject != null) AObject.DestroyNow();
	}
	internal virtual void DestroyNow() { destroyed = true; }

	public static T Instantiate<T>(T AOriginal) where T : Object {
		return (T)AOriginal.CloneObject();
	}
	/// <summary>
	/// Instantiate on a Component gives only a shallow copy that keeps the same gameObject and is
	/// not in its component list. Unity instead clones the component's whole GameObject and returns
	/// the matching component of the clone.
	/// </summary>
	internal virtual Object CloneObject() { return (Object)MemberwiseClone(); }
}

public sealed class GameObject : Object {
	internal static List<GameObject> all = new List<GameObject>();
	internal bool blank, asset;
	private bool FActive = true;
	internal List<Component> components = new List<Component>();
	public Transform transform { get; private set; }

	public GameObject(string AName) : this(AName, false, false) { }
	internal GameObject(string AName, bool ABlank, bool AAsset) {
		name = AName;
		blank = ABlank;
		asset = AAsset;
		transform = ABlank ? new RectTransform() : new Transform();
		transform.gameObject = this;
		components.Add(transform);
		if (!asset) all.Add(this);
	}

	public bool activeSelf { get { return FActive; } }
	public bool activeInHierarchy {
		get { return !destroyed && FActive && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
	}

	/// <summary>
	/// No OnDisable or OnEnable message is sent here, unlike Unity, which sends them when an
	/// object's active state changes.
	/// </summary>
	public void SetActive(bool AValue) {
		// Deactivating stops the coroutines of the behaviours under it, as in Unity.
		if (!AValue && FActive) Engine.StopCoroutinesUnder(this);
		FActive = AValue;
	}

	public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

	internal Component AddComponent(Type AType) {
		foreach (RequireComponent LRequire in AType.GetCustomAttributes(typeof(RequireComponent), true))
			if (FindComponent(LRequire.type) == null) AddComponent(LRequire.type);
		if (typeof(Transform).IsAssignableFrom(AType)) {
			if (AType == typeof(RectTransform) && !(transform is RectTransform)) ReplaceTransform();
			return transform;
		}
		Component LComponent = (Component)Activator.CreateInstance(AType, true);
		LComponent.gameObject = this;
		components.Add(LComponent);
		MonoBehaviour LBehaviour = LComponent as MonoBehaviour;
		if (LBehaviour != null && !asset) Engine.Register(LBehaviour);
		return LComponent;
	}

	private void ReplaceTransform() {
		RectTransform LNew = new RectTransform();
		LNew.gameObject = this;
		LNew.CopyFrom(transform);
		LNew.parentField = transform.parentField;
		if (LNew.parentField != null) LNew.parentField.children[LNew.parentField.children.IndexOf(transform)] = LNew;
		LNew.children = transform.children;
		foreach (Transform LChild in LNew.children) LChild.parentField = LNew;
		components[components.IndexOf(transform)] = LNew;
		transform = LNew;
	}

	private Component FindComponent(Type AType) {
		foreach (Component LComponent in components)
			if (AType.IsInstanceOfType(LComponent) && !LComponent.destroyed) return LComponent;
		return null;
	}

	public T GetComponent<T>() where T : Component {
		Component LComponent = FindComponent(typeof(T));
		if (LComponent == null && blank && !typeof(T).IsAbstract) LComponent = AddComponent(typeof(T));
		return (T)LComponent;
	}

	public T[] GetComponentsInChildren<T>(bool AIncludeInactive) where T : Component {
		List<T> LResult = new List<T>();
		Collect(LResult, AIncludeInactive);
		return LResult.ToArray();
	}

	private void Collect<T>(List<T> AResult, bool AIncludeInactive) where T : Component {
		if (!AIncludeInactive && !activeInHierarchy) return;
		foreach (Component LComponent in components) if (LComponent is T && !LComponent.destroyed) AResult.Add((T)LComponent);
		foreach (Transform LChild in transform.children) LChild.gameObject.Collect(AResult, AIncludeInactive);
	}

	/// <summary>
	/// Finds an active object by name, or by a path such as "/root/A" from a scene root.
	/// </summary>
	public static GameObject Find(string AName) {
		string[] LParts = AName.TrimStart('/').Split('/');
		foreach (GameObject LObject in all.ToArray())
			if (LObject.activeInHierarchy && PathMatches(LObject.transform, LParts, LParts.Length - 1, AName.StartsWith("/")))
				return LObject;
		return null;
	}

	private static bool PathMatches(Transform ATransform, string[] AParts, int AIndex, bool ARooted) {
		if (AIndex < 0) return !ARooted || ATransform == null;
		return ATransform != null && ATransform.gameObject.name == AParts[AIndex] && PathMatches(ATransform.parent, AParts, AIndex - 1, ARooted);
	}

	internal override void DestroyNow() {
		if (destroyed) return;
		foreach (Transform LChild in transform.children.ToArray()) LChild.gameObject.DestroyNow();
		foreach (Component LComponent in components.ToArray()) if (LComponent != transform) LComponent.DestroyNow();
		transform.SetParent(null, false);
		destroyed = true;
		transform.destroyed = true;
		all.Remove(this);
	}

	internal override Object CloneObject() {
		GameObject LClone = CloneTree(null, name + "(Clone)");
		foreach (MonoBehaviour LBehaviour in LClone.GetComponentsInChildren<MonoBehaviour>(true)) Engine.Register(LBehaviour);
		return LClone;
	}

	private GameObject CloneTree(Transform AParent, string AName) {
		GameObject LClone = new GameObject(AName, blank, false);
		if (transform is RectTransform && !(LClone.transform is RectTransform)) LClone.ReplaceTransform();
		LClone.transform.CopyFrom(transform);
		LClone.FActive = FActive;
		if (AParent != null) LClone.transform.SetParent(AParent, false);
		foreach (Component LComponent in components) {
			if (LComponent == transform) continue;
			// Fields of the copied components keep pointing at the objects of the source tree.
			// Unity's Instantiate remaps references to objects inside the cloned hierarchy onto
			// their clones.
			Component LCopy = LComponent.CloneComponent();
			LCopy.gameObject = LClone;
			LClone.components.Add(LCopy);
		}
		foreach (Transform LChild in transform.children) LChild.gameObject.CloneTree(LClone.transform, LChild.gameObject.name);
		return LClone;
	}
}

public class Component : Object {
	public GameObject gameObject { get; internal set; }
	public Transform transform { get { return gameObject.transform; } }
	public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

	public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }

	internal virtual Component CloneComponent() { return (Component)MemberwiseClone(); }

	internal override void DestroyNow() {
		if (destroyed) return;
		MonoBehaviour LBehaviour = this as MonoBehaviour;
		if (LBehaviour != null) Engine.Unregister(LBehaviour);
		gameObject.components.Remove(this);
		destroyed = true;
	}
}

public class Transform : Component {
	internal Transform parentField;
	internal List<Transform> children = new List<Transform>();
	public Vector3 localPosition { get; set; }
	public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);

	internal virtual void CopyFrom(Transform ASource) {
		localPosition = ASource.localPosition;
		localScale = ASource.localScale;
	}

	public Transform parent { get { return parentField; } set { SetParent(value, true); } }

	public void SetParent(Transform AParent, bool AWorldPositionStays) {
		Vector3 LPosition = position, LScale = lossyScale;
		if (parentField != null) parentField.children.Remove(this);
		parentField = AParent;
		if (AParent != null) AParent.children.Add(this);
		if (AWorldPositionStays) {
			position = LPosition;
			Vector3 LParentScale = AParent == null ? new Vector3(1, 1, 1) : AParent.lossyScale;
			localScale = new Vector3(Div(LScale.x, LParentScale.x), Div(LScale.y, LParentScale.y), Div(LScale.z, LParentScale.z));
		}
	}

	private static float Div(float a, float b) { return b == 0 ? a : a / b; }

	public Vector3 lossyScale {
		get {
			if (parentField == null) return localScale;
			Vector3 p = parentField.lossyScale, s = localScale;
			return new Vector3(p.x * s.x, p.y * s.y, p.z * s.z);
		}
	}

	public Vector3 position {
		get { return parentField == null ? localPosition : parentField.TransformPoint(localPosition); }
		set {
			if (parentField == null) { localPosition = value; return; }
			Vector3 p = parentField.position, s = parentField.lossyScale;
			localPosition = new Vector3(Div(value.x - p.x, s.x), Div(value.y - p.y, s.y), Div(value.z - p.z, s.z));
		}
	}

	/// <summary>
	/// Only scale and translation are applied. This stub has no rotation, unlike Unity's
	/// transforms.
	/// </summary>
	internal Vector3 TransformPoint(Vector3 ALocal) {
		Vector3 p = position, s = lossyScale;
		return new Vector3(p.x + s.x * ALocal.x, p.y + s.y * ALocal.y, p.z + s.z * ALocal.z);
	}

	/// <summary>
	/// Finds a child by a path of names; on a blank-scene or placeholder object a missing one is created.
	/// </summary>
	public Transform Find(string APath) {
		Transform LCurrent = this;
		foreach (string LName in APath.Split('/')) {
			Transform LNext = LCurrent.children.FirstOrDefault(c => c.gameObject.name == LName);
			if (LNext == null) {
				if (!LCurrent.gameObject.blank) return null;
				LNext = new GameObject(LName, true, LCurrent.gameObject.asset).transform;
				LNext.SetParent(LCurrent, false);
			}
			LCurrent = LNext;
		}
		return LCurrent;
	}

	public int childCount { get { return children.Count; } }
	public Transform GetChild(int AIndex) { return children[AIndex]; }

	public void SetAsLastSibling() {
		if (parentField == null) return;
		parentField.children.Remove(this);
		parentField.children.Add(this);
	}

	public void SetAsFirstSibling() {
		if (parentField == null) return;
		parentField.children.Remove(this);
		parentField.children.Insert(0, this);
	}
}

/// <summary>
/// A point-anchored rectangle with its pivot in the centre: localPosition is its centre and
/// sizeDelta its size.
/// </summary>
public class RectTransform : Transform {
	public Vector2 sizeDelta { get; set; } = new Vector2(100, 100);

	internal override void CopyFrom(Transform ASource) {
		base.CopyFrom(ASource);
		RectTransform LRect = ASource as RectTransform;
		if (LRect != null) sizeDelta = LRect.sizeDelta;
	}

	public Rect rect { get { return new Rect(-sizeDelta.x / 2, -sizeDelta.y / 2, sizeDelta.x, sizeDelta.y); } }

	public Vector2 offsetMin {
		get { return new Vector2(localPosition.x - sizeDelta.x / 2, localPosition.y - sizeDelta.y / 2); }
		set { SetOffsets(value, offsetMax); }
	}

	public Vector2 offsetMax {
		get { return new Vector2(localPosition.x + sizeDelta.x / 2, localPosition.y + sizeDelta.y / 2); }
		set { SetOffsets(offsetMin, value); }
	}

	private void SetOffsets(Vector2 AMin, Vector2 AMax) {
		sizeDelta = new Vector2(AMax.x - AMin.x, AMax.y - AMin.y);
		localPosition = new Vector3((AMin.x + AMax.x) / 2, (AMin.y + AMax.y) / 2, localPosition.z);
	}

	/// <summary>
	/// Bottom left, top left, top right, bottom right, in world space.
	/// </summary>
	public void GetWorldCorners(Vector3[] ACorners) {
		Rect r = rect;
		ACorners[0] = TransformPoint(new Vector3(r.xMin, r.yMin, 0));
		ACorners[1] = TransformPoint(new Vector3(r.xMin, r.yMax, 0));
		ACorners[2] = TransformPoint(new Vector3(r.xMax, r.yMax, 0));
		ACorners[3] = TransformPoint(new Vector3(r.xMax, r.yMin, 0));
	}
}

public class Behaviour : Component {
	public bool enabled { get; set; } = true;
}

public class MonoBehaviour : Behaviour {
	internal bool started;

	/// <summary>
	/// A coroutine starts even when the owner's object is inactive. Unity refuses to start it and
	/// logs an error.
	/// </summary>
	public Coroutine StartCoroutine(IEnumerator ARoutine) { return Engine.StartCoroutine(this, ARoutine); }
	public void StopCoroutine(Coroutine ARoutine) { if (ARoutine != null) ARoutine.stopped = true; }
	public void StopAllCoroutines() { Engine.StopCoroutines(c => c.owner == this); }

	internal override Component CloneComponent() {
		MonoBehaviour LCopy = (MonoBehaviour)base.CloneComponent();
		LCopy.started = false;
		return LCopy;
	}
}

public class YieldInstruction { }

public sealed class Coroutine : YieldInstruction {
	internal MonoBehaviour owner;
	internal IEnumerator routine;
	internal bool stopped;
	internal int lastFrame;
	internal double resumeAt;
}

public sealed class WaitForSeconds : YieldInstruction {
	internal float seconds;
	public WaitForSeconds(float ASeconds) { seconds = ASeconds; }
}

[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
public sealed class RequireComponent : Attribute {
	public Type type;
	public RequireComponent(Type AType) { type = AType; }
}

[AttributeUsage(AttributeTargets.Class)]
public sealed class ExecuteInEditMode : Attribute { }

[AttributeUsage(AttributeTargets.Class)]
public sealed class AddComponentMenu : Attribute {
	public AddComponentMenu(string AMenuName) { }
}

[AttributeUsage(AttributeTargets.Field)]
public sealed class SerializeField : Attribute { }

/// <summary>
/// The stand-in's own frame loop (Unity's player runs it): the host or a test calls RunFrame or
/// RunFor. A frame runs Start, Update, the coroutines, LateUpdate and FixedUpdate.
/// </summary>
public static class Engine {
	private static List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
	private static List<Coroutine> coroutines = new List<Coroutine>();
	private static Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();
	internal static int frame;
	internal static double now;

	/// <summary>
	/// A root object of the blank scene: paths under it are created as they are looked up.
	/// </summary>
	public static GameObject CreateSceneRoot(string AName) { return new GameObject(AName, true, false); }

	public static void RunFrame(float ADeltaTime) {
		frame++;
		Time.deltaTime = ADeltaTime;
		now += ADeltaTime;
		foreach (MonoBehaviour m in Active()) if (!m.started) { m.started = true; Send(m, "Start"); }
		foreach (MonoBehaviour m in Active()) if (m.started) Send(m, "Update");
		foreach (Coroutine c in coroutines.ToArray()) Step(c);
		foreach (MonoBehaviour m in Active()) Send(m, "LateUpdate");
		// FixedUpdate runs once per frame, after LateUpdate. In Unity it runs on a fixed timestep,
		// zero or more times per frame, before Update.
		foreach (MonoBehaviour m in Active()) Send(m, "FixedUpdate");
		Input.EndFrame();
	}

	public static void RunFor(float ASeconds, float ADeltaTime = 1f / 60) {
		for (double t = ADeltaTime / 2; t < ASeconds; t += ADeltaTime) RunFrame(ADeltaTime);
	}

	/// <summary>
	/// Empties the scene and the loop, for a test that starts anew.
	/// </summary>
	public static void Reset() {
		foreach (GameObject LObject in GameObject.all.ToArray()) if (LObject.transform.parent == null) Object.Destroy(LObject);
		coroutines.Clear();
		behaviours.Clear();
		now = 0;
		Input.Clear();
		Application.quitRequested = false;
	}

	private static List<MonoBehaviour> Active() {
		return behaviours.Where(m => !m.destroyed && m.enabled && m.gameObject.activeInHierarchy).ToList();
	}

	internal static void Register(MonoBehaviour ABehaviour) {
		behaviours.Add(ABehaviour);
		// Awake is sent on registration even when the object is inactive. Unity sends Awake only
		// once the object is active.
		Send(ABehaviour, "Awake");
	}

	internal static void Unregister(MonoBehaviour ABehaviour) {
		Send(ABehaviour, "OnDestroy");
		behaviours.Remove(ABehaviour);
		StopCoroutines(c => c.owner == ABehaviour);
	}

	internal static void Send(MonoBehaviour ABehaviour, string AMessage) {
		MethodInfo LMethod;
		Type LType = ABehaviour.GetType();
		if (!messages.TryGetValue((LType, AMessage), out LMethod)) {
			for (Type t = LType; t != null && LMethod == null; t = t.BaseType)
				LMethod = t.GetMethod(AMessage, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
			messages[(LType, AMessage)] = LMethod;
		}
		if (LMethod == null) return;
		try {
			LMethod.Invoke(ABehaviour, null);
		} catch (TargetInvocationException e) {
			Debug.LogException(e.InnerException);
		}
	}

	internal static Coroutine StartCoroutine(MonoBehaviour AOwner, IEnumerator ARoutine) {
		Coroutine LCoroutine = new Coroutine { owner = AOwner, routine = ARoutine };
		coroutines.Add(LCoroutine);
		Advance(LCoroutine);
		return LCoroutine;
	}

	internal static void StopCoroutines(Func<Coroutine, bool> AWhich) {
		foreach (Coroutine c in coroutines.Where(AWhich).ToArray()) { c.stopped = true; coroutines.Remove(c); }
	}

	internal static void StopCoroutinesUnder(GameObject AObject) {
		StopCoroutines(c => { for (Transform t = c.owner.transform; t != null; t = t.parent) if (t == AObject.transform) return true; return false; });
	}

	private static void Step(Coroutine c) {
		if (c.stopped || c.owner.destroyed) { c.stopped = true; coroutines.Remove(c); return; }
		if (c.lastFrame == frame) return;
		object LWait = c.routine.Current;
		if (LWait is WaitForSeconds && now < c.resumeAt - 1e-6) return;
		if (LWait is WWW && !((WWW)LWait).isDone) return;
		Advance(c);
	}

	private static void Advance(Coroutine c) {
		c.lastFrame = frame;
		bool LMore;
		try {
			LMore = !c.stopped && c.routine.MoveNext();
		} catch (Exception e) {
			Debug.LogException(e);
			LMore = false;
		}
		if (!LMore) {
			c.stopped = true;
			coroutines.Remove(c);
			return;
		}
		WaitForSeconds LWait = c.routine.Current as WaitForSeconds;
		if (LWait != null) c.resumeAt = now + LWait.seconds;
	}
}
}
