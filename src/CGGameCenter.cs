/*
 * Declares an empty plain class and an empty MonoBehaviour component.
 */
using UnityEngine;

public class CGGameCenter {
	
}

public class CGGameCenterEventListener : MonoBehaviour {

	
    
}
