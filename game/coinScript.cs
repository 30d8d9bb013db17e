/*
 * Spins the coin every frame, and effectActive makes it rise for 1.5 seconds.
 */
using UnityEngine;
using System.Collections;

public class coinScript : MonoBehaviour {

    bool coinActivate;

	void Start () {

	}
	
	
	void Update () {
        // 5 × 50 gives 250 degrees per second around the y axis.
        transform.Rotate(0, 5f * Time.deltaTime * 50, 0);
        if (coinActivate)
        {
            // At 30 units per second over the 1.5 second window, the coin climbs about 45 units.
            transform.position += Vector3.up * 30f * Time.deltaTime;

        }
	}

    public void effectActive()
    {
        StartCoroutine("coinEnable");
    }

    IEnumerator coinEnable()
    {
        coinActivate = true;
        yield return new WaitForSeconds(1.5f);
        coinActivate = false;
    }

}
