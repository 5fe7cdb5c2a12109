/*
 * On start, keeps the Llifeeffect object in a static field, hidden.
 */
using UnityEngine;

public class ballcollision : MonoBehaviour {

	public static GameObject Llifeeffect;
	// Use this for initialization
	void Start () {
		Llifeeffect = GameObject.Find("Llifeeffect");
		Llifeeffect.SetActive(false);
	}
}
