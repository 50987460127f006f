/*
 * Clicking this object's collider hides Intro, plays ItemSoundClip at the main camera and posts
 * "PersonajeEmpiezaAcorrer2" so observers of that name can begin play.
 */
using UnityEngine;

public class Comenzar2 : MonoBehaviour {

	public GameObject Intro;

	public AudioClip ItemSoundClip;
	public float ItemSoundVolume = 1;

	// Use this for initialization
	void Start () {
	
	}	

	void OnMouseDown ()
	{
		Intro.SetActive (false);
		AudioSource.PlayClipAtPoint(ItemSoundClip, Camera.main.transform.position, ItemSoundVolume);
		NotificationCenter.DefaultCenter().PostNotification (this, "PersonajeEmpiezaAcorrer2");
	}

	void Update () {
	
	}
}
