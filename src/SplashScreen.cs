/*
 * Activates the Google Play Games platform, waits three seconds, then loads scene index 1.
 */
using UnityEngine;
using System.Collections;
using GooglePlayGames;

public class SplashScreen : MonoBehaviour {
	
	// Use this for initialization
	IEnumerator Start () {
		PlayGamesPlatform.Activate();
		yield return new WaitForSeconds(3f);
		Application.LoadLevel(1);
	}
}
