/*
 * On click, hides Intro, plays a sound at the main camera and posts PersonajeEmpiezaAcorrer13,
 * which ZombieGen13 observes to start its first Generar call.
 */
using UnityEngine;

public class Comenzar13 : MonoBehaviour {

	public GameObject Intro;
	public AudioClip ItemSoundClip;
	public float ItemSoundVolume = 1f;

	// Use this for initialization
	void Start () {
	}

	void OnMouseDown(){
		Intro.SetActive (false);
		AudioSource.PlayClipAtPoint(ItemSoundClip, Camera.main.transform.position, ItemSoundVolume);
		NotificationCenter.DefaultCenter().PostNotification(this,"PersonajeEmpiezaAcorrer13");
	}

	void Update () {
	}
}
