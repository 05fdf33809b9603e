using UnityEngine;

public class ResourcesMusics 
{
	/// <summary>
	/// Music uses the same loader as sounds.
	/// </summary>
	public static AudioClip get(string pPath)
	{   
     AudioClip retVal = ResourcesSounds.getClipFromResource(pPath);      
	 return retVal;
	}
}
