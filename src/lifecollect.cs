/*
 * Acts as a life pickup: when the ball touches it, it shows ballcollision.Llifeeffect, hides
 * itself and raises both lifeobjtime flags, which makes that component start the timer that later
 * hides the effect.
 */
using UnityEngine;
using System.Collections;

public class lifeCollect : MonoBehaviour {

    GameObject player;
    GameObject Llifeeffect;
    bool lifeactive;
	// Use this for initialization
	void Start () {
	
	}
    void setactivefun()
    {
        gameObject.SetActive(false);
    }

    IEnumerator lifecount(float secs)
    {
        yield return new WaitForSeconds(secs);
        ballcollision.Llifeeffect.SetActive(false);
    }
    void OnTriggerEnter(Collider c)
    {
        if (c.gameObject.name == "ball")
        {
            ballcollision.Llifeeffect.SetActive(true);
            this.gameObject.SetActive(false);
            lifeobjtime.countlife = true;
            lifeobjtime.templife = true;
        }
    }
}
