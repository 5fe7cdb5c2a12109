using UnityEngine;

public class enemyrotation : MonoBehaviour {

    public float rspeed;
	// Use this for initialization
	void Start () {
        if(rspeed == 0f)
        rspeed = 2.0f;
	}
	
	// Update is called once per frame
	void Update () {
        transform.Rotate(rspeed, 0f, 0f);
	}
}
