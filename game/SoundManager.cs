/*
 * Plays named one-shot effects at the main camera and mutes or unmutes the looping music on this
 * object's AudioSource, following the saved sound string. Start seeds an empty setting to true, so
 * sound is on by default.
 */
using UnityEngine;
using System.Collections.Generic;

public class SoundManager : MonoBehaviour {

	[System.Serializable]
	public class SoundGroup
	{
		public AudioClip audioClip;
		public string soundName;
	}
	public List<SoundGroup> sound_List = new List<SoundGroup>();
	public static SoundManager instance;
	AudioSource bgmSound;
	
	public void Start () {
		instance = this;
		
		if(gameDb.getSound() == string.Empty)
			gameDb.setSound("true");
		bgmSound = GetComponent<AudioSource>();
		bgmSound.Play();
		if(gameDb.getSound() == "false")
			Stop();
	}

	public void PlayingSound(string _soundName)
	{
		// Effects play only when sound is the string true and the run is not over;
		// menuPlayingSound skips both checks.
		if(gameDb.getSound() == "true" && !GameAttribute.instance.isGameOver)
			AudioSource.PlayClipAtPoint(sound_List[FindSound(_soundName)].audioClip, Camera.main.transform.position);
	}
	public void menuPlayingSound(string _soundName)
	{
		AudioSource.PlayClipAtPoint(sound_List[FindSound(_soundName)].audioClip, Camera.main.transform.position);
	}
	
	private int FindSound(string _soundName)
	{
		int i;
		for(i = 0; i < sound_List.Count; i++)
		{
			if(sound_List[i].soundName == _soundName)
			{
				return i;
			}
		}
		return i;
	}

	public void Stop()
	{
		bgmSound.mute = true;
	}

	public void Resume()
	{
		if(gameDb.getSound() == "true")
		bgmSound.mute = false;
	}
}
