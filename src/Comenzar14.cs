/*
 * On click, hides Intro, plays a sound at the main camera's position and then posts the
 * PersonajeEmpiezaAcorrer14 notification with this component as sender.
 */
using UnityEngine;

public class Comenzar14 : MonoBehaviour {

	public GameObject Intro;
	public AudioClip ItemSoundClip;
	public float ItemSoundVolume = 1f;

	// Use this for initialization
	void Start () {
	}

	void OnMouseDown(){
		Intro.SetActive (false);
		AudioSource.PlayClipAtPoint(ItemSoundClip, Camera.main.transform.position, ItemSoundVolume);
		NotificationCenter.DefaultCenter().PostNotification(this,"PersonajeEmpiezaAcorrer14");
	}

	void Update () {
	}
}
