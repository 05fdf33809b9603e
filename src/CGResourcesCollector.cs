/*
 * Empty component marked to run in edit mode; it declares no members.
 */
using UnityEngine;

[ExecuteInEditMode]
[AddComponentMenu("ZalvaZa/Assets/ResourcesCollector")]
class CGResourcesCollector : MonoBehaviour {
	
}
