/*
 * Declares a MonoBehaviour whose Start and Update methods contain no code.
 */
using UnityEngine;

public class rotation : MonoBehaviour {

    private GameObject go;
	void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
	
	}
}
