using UnityEngine;

public class ComenzarB : MonoBehaviour {
	public GameObject Intro;
	public float ItemSoundVolume= 1;
	public AudioClip ItemSoundClip;
	// Use this for initialization
	void Start () {

	}
	
	/// <summary>
	/// Needs a collider to receive the tap. Hides the intro and posts the start notification.
	/// </summary>
	void OnMouseDown () {
		Intro.SetActive (false);
		AudioSource.PlayClipAtPoint(ItemSoundClip, Camera.main.transform.position, ItemSoundVolume);
		NotificationCenter.DefaultCenter().PostNotification(this, "PersonajeEmpiezaAcorrerB");
		//sale de la pantalla y prende el juego
	}
	void Update () {
	}
}
