/*
 * Polls countlife every frame and, when it is set, clears it and starts a 20-second timer that
 * then clears templife and hides the life effect.
 */
using UnityEngine;
using System.Collections;

public class lifeobjtime : MonoBehaviour {

    public static bool countlife;
    public static bool templife = false;
	// Use this for initialization
	void Start () {
        
	}

    IEnumerator lifecount(float secs)
    {
        yield return new WaitForSeconds(secs);
        templife = false;
        ballcollision.Llifeeffect.SetActive(false);
    }
	// Update is called once per frame
	void Update () {
        if(countlife == true)
        {
            countlife = false;
            // Stopping the old timer means a new pickup restarts the full 20 seconds.
            StopAllCoroutines();
            StartCoroutine(lifecount(20f));
        }
	}
}
