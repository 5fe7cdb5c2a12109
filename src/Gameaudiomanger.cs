using UnityEngine;

public class Gameaudiomanger : MonoBehaviour {

	public AudioClip coinSound;
	public AudioClip boosterSound;

		
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

		
		
	public void CoinSnd(){
		
		// Both sounds share one source, so Play cuts off whatever still plays.
		audio.clip = coinSound;
		audio.Play ();
	}
	
	public void BoosterCoinSnd(){
		
		audio.clip = boosterSound;
		audio.Play ();
	}

}
