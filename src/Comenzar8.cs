using UnityEngine;

public class Comenzar8 : MonoBehaviour {
public GameObject Intro;
public AudioClip ItemSoundClip;
public float ItemSoundVolume = 1f;
	// Use this for initialization
void Start () {
	}

	/// <summary>
	/// Hides the intro and posts "PersonajeEmpiezaAcorrer8", which starts ZombieGen8's spawn loop.
	/// </summary>
	void OnMouseDown () {
		Intro.SetActive (false);
		AudioSource.PlayClipAtPoint(ItemSoundClip, Camera.main.transform.position, ItemSoundVolume);
		NotificationCenter.DefaultCenter().PostNotification (this, "PersonajeEmpiezaAcorrer8");

	}		
	
	// Update is called once per frame
	void Update () {
	
	}
}
