/*
 * Moves an enemy upward at a random per-frame speed while creatingCube.enmyinlive is set. The
 * first touch by the ball stops it for good. If the ball is not boosting, the enemy also spawns a
 * hurt effect, drives the ball down hard and sets creatingCube.balldead.
 */
using UnityEngine;
using System.Collections;

public class flyingenemynew : MonoBehaviour {
    float speed;
    int ballhitsme;
	// Use this for initialization
	void Start () {
        ballhitsme = 0;
        // Each enemy picks its speed once, between 0.04 and 0.1 units per frame.
        speed = Random.Range(0.04f, 0.1f);
	}
	
	// Update is called once per frame
	void Update () {
        if (creatingCube.enmyinlive && ballhitsme == 0)
        {
            transform.position = new Vector3(transform.position.x, transform.position.y + speed, transform.position.z);
        }
	}
    IEnumerator Wait2sec(float secs)
    {
        yield return new WaitForSeconds(secs);
    }
    void OnTriggerEnter(Collider c)
    {
        // This is set even while boosting, so the enemy freezes either way.
        if (c.gameObject.name == "ball") ballhitsme = 1;
        if (c.gameObject.name == "ball" && creatingCube.boosterforce == false)
        {
            GameObject go = Instantiate(Resources.Load("hurteffect"), c.gameObject.transform.position, c.gameObject.transform.rotation) as GameObject;
            Destroy(go, 1f);
            c.gameObject.rigidbody.AddForce(Vector3.down * 3000f * Time.deltaTime * 3f, ForceMode.Impulse);
            creatingCube.balldead = true;
            StartCoroutine(Wait2sec(2f));
        }
    }
}
