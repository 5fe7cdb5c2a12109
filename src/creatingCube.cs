/*
 * Holds three static flags; enmyinlive starts true, the other two false.
 */
using UnityEngine;

public class creatingCube : MonoBehaviour {

	public static bool enmyinlive = true;
	public static bool boosterforce;
	public static bool balldead;
}
