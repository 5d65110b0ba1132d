using UnityEngine;
using System.Collections.Generic;

public class Audio
{
	static bool mInit=false;	

	public static void Init()
	{
		// The sources are looked up again on every call, before the guard below, so they always
		// point at the current "Sound" and "Music" objects.
		mSound = (GameObject.Find("Sound")).GetComponent<AudioSource>();
		mMusic = (GameObject.Find("Music")).GetComponent<AudioSource>();

		if(mInit)
			return;

		mInit=true;

		// SoundType values run from 0 up to Count, so each list index equals its enum value.
		// Clips are added only once, which keeps that indexing intact.
		for( int i=0;i<(int)SoundType.Count;i++)
			mSounds.Add(Content.GetSound(((SoundType)i).ToString()));
	}

	public static AudioSource mMusic=null;
	public static AudioSource mSound=null;

	public static List<AudioClip> mSounds = new List<AudioClip>();
	
	public static void SetMusicVolume(int volume)
	{
		// Volume is given as 0 to 100 and scaled to 0 to 1. For example, 50 becomes 0.5.
		mMusic.volume = volume*0.01f;
		Player.mMusic=volume;
	}
	
	public static void SetSoundVolume(int volume)
	{
		mSound.volume = volume*0.01f;
		Player.mSound=volume;
	}
	
	public static void Play(SoundType type)
	{
		// A new effect is dropped, not queued, while another is still playing.
		if(mSound.isPlaying==true)
			return;

		mSound.PlayOneShot(mSounds[(int)type]);
	}
}
