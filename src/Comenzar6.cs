/*
 * A click on this object hides the intro, plays a sound at the camera and posts the
 * PersonajeEmpiezaAcorrer6 notification.
 */
using UnityEngine;

public class Comenzar6 : MonoBehaviour {
	public GameObject Intro;
	public AudioClip ItemSoundClip;	
	public float ItemSoundVolume = 1.0f;
	void Start () {
	
	}
	void OnMouseDown(){
		
			Intro.SetActive (false); 
		AudioSource.PlayClipAtPoint (ItemSoundClip, Camera.main.transform.position, ItemSoundVolume);
		NotificationCenter.DefaultCenter().PostNotification(this, "PersonajeEmpiezaAcorrer6");
	}
	void Update () {
	
	}
}
