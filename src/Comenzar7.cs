/*
 * Clicking this object hides the intro and plays a sound at the camera. It then posts
 * "PersonajeEmpiezaAcorrer7" so that listeners can start the level.
 */
using UnityEngine;

public class Comenzar7 : MonoBehaviour {

	//audio
	public AudioClip ItemSoundClip;
	public float ItemSoundVolume=1f;
	//Intro B1
	public GameObject Intro;

	// Use this for initialization
	void Start () {
	}
	void OnMouseDown() {
		Intro.SetActive(false);
		AudioSource.PlayClipAtPoint(ItemSoundClip, Camera.main.transform.position, ItemSoundVolume);
		NotificationCenter.DefaultCenter().PostNotification(this,"PersonajeEmpiezaAcorrer7");
	}
		void Update () {
	
	
	}
}
