using UnityEngine;
using System.Collections;

public class SplashScreen : MonoBehaviour {
	
	// Use this for initialization
	IEnumerator Start () {
		// The splash stays for three seconds, then the scene at build index 1 loads.
		yield return new WaitForSeconds(3f);
		Application.LoadLevel(1);
	}
}
