/*
 * Loads an AudioClip from Resources, throwing a UnityException rather than returning null when
 * nothing is found.
 */
using UnityEngine;

public class ResourcesSounds {
    public static AudioClip getClipFromResource(string pPath)
    {
      AudioClip retVal = Resources.Load<AudioClip>(pPath);
      if (retVal == null)
          throw new UnityException("Не найдена музыка(звук) = " + pPath);
      return retVal;
    }
}
