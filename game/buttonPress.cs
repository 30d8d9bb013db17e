/*
 * Declares a component whose Start, Update and public reset methods all have empty bodies.
 */
using UnityEngine;
using UnityEngine.UI;
using LitJson;



public class buttonPress : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update ()
    {

    }
    public void reset()
    {
    }
}
