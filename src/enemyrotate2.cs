using UnityEngine;

public class enemyrotate2 : MonoBehaviour {

    public float rspeed;
	// Use this for initialization
	void Start () {
        rspeed = 2.0f;
	}
	
	// Update is called once per frame
	void Update () {
        transform.Rotate(0f, 0f, rspeed);
	}
}
