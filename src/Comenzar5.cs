/*
 * A click on this object hides the intro, plays a sound at the camera and posts
 * PersonajeEmpiezaAcorrer5, which ZombieGen5 observes to start spawning.
 */
using UnityEngine;

public class Comenzar5 : MonoBehaviour {
	public GameObject Intro;
	public AudioClip ItemSoundClip;	
	public float ItemSoundVolume = 1.0f;
	void Start () {
	
	}
	void OnMouseDown(){
		
			Intro.SetActive (false); 
		AudioSource.PlayClipAtPoint (ItemSoundClip, Camera.main.transform.position, ItemSoundVolume);
		NotificationCenter.DefaultCenter().PostNotification(this, "PersonajeEmpiezaAcorrer5");
	}
	void Update () {
	
	}
}
