/*
 * Clicking the intro object hides it, plays a sound at the camera and posts
 * "PersonajeEmpiezaAcorrer12" so listening scripts start the round.
 */
using UnityEngine;

public class Comenzar12 : MonoBehaviour {
	public GameObject Intro;
	public AudioClip ItemSoundClip;
	public float ItemSoundVolume = 1.0f;

	void Start () {
	}
	void OnMouseDown(){
		Intro.SetActive (false);
		AudioSource.PlayClipAtPoint(ItemSoundClip, 
			Camera.main.transform.position, ItemSoundVolume);
		NotificationCenter.DefaultCenter().PostNotification(this,"PersonajeEmpiezaAcorrer12");
	}

	void Update () {
	
	}
}
