/*
 * Plays named menu clips from an Inspector-filled list at the main camera's position, and on Start
 * sets up the static instance and a default sound setting.
 */
using UnityEngine;
using System.Collections.Generic;

public class menusound : MonoBehaviour {

    public static menusound instance;
    [System.Serializable]
    public class SoundGroup
    {
        public AudioClip audioClip;
        public string soundName;
    }
    public List<SoundGroup> sound_List = new List<SoundGroup>();

    public void Start()
    {
        instance = this;

        // An empty saved sound setting counts as unset and is saved as "true".
        if (gameDb.getSound() == string.Empty)
        {

            gameDb.setSound("true");
        }
    }



    public void menuPlayingSound(string _soundName)
    {
       int index = FindSound(_soundName);
       // FindSound returns sound_List.Count when no name matches, so an unknown name plays
       // nothing.
       if (index >= sound_List.Count)
       {
           return;
       }
       AudioSource.PlayClipAtPoint(sound_List[index].audioClip, Camera.main.transform.position);
    }




    /// <summary>
    /// Linear search where the first match wins among duplicate names.
    /// </summary>
    int FindSound(string _soundName)
    {
        int i = 0;
        for ( ;i < sound_List.Count;i++ )
        {
            if (sound_List[i].soundName == _soundName)
            {


             return i;
            }
        }
        return i;
    }








}
