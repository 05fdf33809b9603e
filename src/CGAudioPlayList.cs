/*
 * Plays audio clips through AudioSource components added at runtime to the single scene instance,
 * which Awake registers and every static call reaches through Instance. PlaySound starts a
 * one-shot source and queues it so Update destroys it once it stops. AddSound and AddMusic
 * (looping) return an unplayed source that the caller plays and later passes to RemoveItem. The
 * AudioClipExt extension lets clip.Play() route to PlaySound.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

[AddComponentMenu("ZalvaZa/Audio/AudioPlayList")]
public class CGAudioPlayList : MonoBehaviour {
	private static CGAudioPlayList FInstance;
	private List<AudioSource> PlayList = new List<AudioSource>(); 
	private List<AudioSource> RemoveAfterPlay = new List<AudioSource>(); 
	
	public void Awake() {
		FInstance = this;
	}
	
	/// <summary>
	/// Throws instead of returning null when no instance has run Awake yet.
	/// </summary>
	private static CGAudioPlayList Instance() {
		if (FInstance != null) return FInstance;
		throw new UnityException("Не создан оъект CGAudioPlayList");
	}
	
	private void RemoveElement(AudioSource AItem) {
		UnityEngine.Object.Destroy(AItem);
		PlayList.Remove(AItem);
		RemoveAfterPlay.Remove(AItem);
	}
	
	public void Update() {
		// Walks backwards because RemoveElement deletes from this list during the loop.
		for(int i=RemoveAfterPlay.Count-1; i>=0; i--) {
			if (!RemoveAfterPlay[i].isPlaying) {
				RemoveElement(RemoveAfterPlay[i]);
			}
		}
	}
	
	private AudioSource AddItem(AudioClip AClip) {
		AudioSource AItem = gameObject.AddComponent<AudioSource>();
		AItem.playOnAwake = false;
		AItem.clip = AClip;
		PlayList.Add(AItem);
		return AItem;
	}   
	
	
	private AudioSource AddSoundKernel(AudioClip AClip) {
		return AddItem(AClip);
	}   
	
	private AudioSource AddMusicKernel(AudioClip AClip) {
		AudioSource AItem = AddItem(AClip);
		AItem.loop = true;
		return AItem;
	}   
	
	public static void PlaySound(AudioClip AClip) {
		AudioSource AItem = Instance().AddSoundKernel(AClip);
		AItem.Play();
		Instance().RemoveAfterPlay.Add(AItem);
	}   
	
	public static AudioSource AddSound(AudioClip AClip) {
		return Instance().AddSoundKernel(AClip);
	}   

	public static AudioSource AddMusic(AudioClip AClip) {
		return Instance().AddMusicKernel(AClip);
	}   
	
	public static void RemoveItem(AudioSource AItem) {
		Instance().RemoveElement(AItem);
	}

}

public static class AudioClipExt {
	public static void Play(this AudioClip AClip) {
		CGAudioPlayList.PlaySound(AClip);
	}   
}
