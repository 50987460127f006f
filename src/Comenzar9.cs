using UnityEngine;

public class Comenzar9 : MonoBehaviour {
public GameObject Intro;
public AudioClip ItemSoundClip;
public float ItemSoundVolume = 1f;
	// Use this for initialization
	void Start () {
	}

	/// <summary>
	/// Hides the intro, plays the start sound and posts "PersonajeEmpiezaAcorrer9" to begin the
	/// level.
	/// </summary>
	void OnMouseDown () {
		Intro.SetActive (false);
		AudioSource.PlayClipAtPoint(ItemSoundClip, Camera.main.transform.position, ItemSoundVolume);
		NotificationCenter.DefaultCenter().PostNotification (this, "PersonajeEmpiezaAcorrer9");

	}		
	
	// Update is called once per frame
	void Update () {
	
	}
}
