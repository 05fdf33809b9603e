using UnityEngine;

// ============================================================== UICollector
[ExecuteInEditMode]
[AddComponentMenu("ZalvaZa/Assets/UICollector")]
class CGUICollector : MonoBehaviour {
}
