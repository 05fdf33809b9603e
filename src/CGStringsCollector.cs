/*
 * Empty component marked to run in edit mode, with no members.
 */
using UnityEngine;

[ExecuteInEditMode]
[AddComponentMenu("ZalvaZa/Assets/StringsCollector")]
class CGStringsCollector : MonoBehaviour {
	
}
