/*
 * Tapping this object hides the Intro object, plays a clip at the main camera and posts
 * "PersonajeEmpiezaAcorrerB" to start the run.
 */
using UnityEngine;

public class ComenzarM2 : MonoBehaviour {

	public GameObject Intro;
	public AudioClip ItemSoundClip;
	public float ItemSoundVolume = 1;
	// Use this for initialization
	void Start () {}
	
	void OnMouseDown() {
		Intro.SetActive(false);

		AudioSource.PlayClipAtPoint(ItemSoundClip, Camera.main.transform.position, ItemSoundVolume);

		NotificationCenter.DefaultCenter().PostNotification(this, "PersonajeEmpiezaAcorrerB");
	}

	void Update () {
	
	}
}
