/*
 * When an object tagged "Untagged" enters this trigger, hides BottomPanel, disables acceleration,
 * then flags game over 0.2 seconds later.
 */
using UnityEngine;
using System.Collections;

public class neckCollider : MonoBehaviour
{
	GameObject bottomPanel;
	// Use this for initialization
	void Start ()
	{
		bottomPanel=GameObject.Find("BottomPanel");
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}

	void OnTriggerEnter(Collider col)
	{
			if(col.tag=="Untagged")
			{
			StartCoroutine(GameOver());
		}
	}
	IEnumerator GameOver()
	{
		bottomPanel.SetActive(false);
		carController.instance.accDisable();
		yield return new WaitForSeconds(0.2f);
		GameAttribute.instance.isGameOver=true;
		
	}
}
