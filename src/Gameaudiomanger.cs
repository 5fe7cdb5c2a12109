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
		
		audio.PlayOneShot(coinSound);
	}
	
	public void BoosterCoinSnd(){
		
		audio.PlayOneShot(boosterSound);
	}

}
