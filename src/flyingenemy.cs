/*
 * Moves an enemy back and forth along x between -5 and 5, turning it to face its direction of
 * travel, and deactivates it once it falls below y -100; a static enemy skips the patrol. When the
 * object named "ball" enters its trigger while creatingCube.boosterforce is false, it shows a
 * one-second hurt effect and knocks the ball downward.
 */
using UnityEngine;

public class flyingenemy : MonoBehaviour {
    float speed;
    public bool staticenemy;
	// Use this for initialization
	void Start () {
        speed = 0.04f;
	}
	
	// Update is called once per frame
	void Update () {
        if (transform.position.y < -100)
        {
            gameObject.SetActive(false);
        }
        if(staticenemy == false)
        {
            // The step is per frame and not scaled by time, so patrol speed depends on frame rate.
            transform.position = new Vector3(transform.position.x + speed, transform.position.y, transform.position.z);
            if (transform.position.x <= -5)
            {
                speed = 0.04f;
                transform.eulerAngles = new Vector3(0f, 0f, 0f);
            }
            if (transform.position.x >= 5)
            {
                speed = -0.04f;
                transform.eulerAngles = new Vector3(0f, 180f, 0f);
            }
        }
	}

    void OnTriggerEnter(Collider c)
    {
        if (c.gameObject.name == "ball" && creatingCube.boosterforce == false)
        {
            GameObject go = Instantiate(Resources.Load("hurteffect"), c.gameObject.transform.position, c.gameObject.transform.rotation) as GameObject;
            Destroy(go, 1f);
            // Clearing vertical velocity first keeps any upward motion from cancelling the
            // downward impulse.
            c.gameObject.rigidbody.velocity = new Vector3(c.gameObject.rigidbody.velocity.x, 0, c.gameObject.rigidbody.velocity.z);
            // Impulse size is 90 times deltaTime, so at 0.02 s per frame it is 1.8.
            c.gameObject.rigidbody.AddForce(Vector3.down * 30f * Time.deltaTime * 3f, ForceMode.Impulse);
        }
    }
}
