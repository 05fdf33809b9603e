/*
 * Each property looks up its clip through ResourcesSounds with an R_Ogg key on every read, rather
 * than keeping the clip.
 */
using UnityEngine;

public class BWSounds {
	public static AudioClip Hint { get { return ResourcesSounds.getClipFromResource(R_Ogg.Sounds_Hint); } }
	public static AudioClip ImageClick { get { return ResourcesSounds.getClipFromResource(R_Ogg.Sounds_ImageClick); } }
	public static AudioClip ItemClick { get { return ResourcesSounds.getClipFromResource(R_Ogg.Sounds_ItemClick); } }
	public static AudioClip LevelComplete { get { return ResourcesSounds.getClipFromResource(R_Ogg.Sounds_LevelComplete); } }
	public static AudioClip Purchase { get { return ResourcesSounds.getClipFromResource(R_Ogg.Sounds_Purchase); } }
}
