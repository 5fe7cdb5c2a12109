using UnityEngine;


	public class AudioScript : MonoBehaviour {

	public AudioClip coinSound;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}


	public void CoinSnd()
	{
		audio.PlayOneShot(coinSound);
	
	}
}
