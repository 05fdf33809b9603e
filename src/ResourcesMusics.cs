/*
 * Loads music clips through the sound loader, which throws when a clip is missing.
 */
using UnityEngine;

public class ResourcesMusics 
{
	public static AudioClip get(string pPath)
	{   
		return ResourcesSounds.getClipFromResource(pPath);
	}
}
