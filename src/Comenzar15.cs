using UnityEngine;


/// <summary>
/// Intro screen button that starts the level.
/// </summary>
public class Comenzar15 : MonoBehaviour {
    public GameObject Intro;

	public AudioClip ItemSoundClip;
	public float ItemSoundVolume = 1.0f;
	
	// Use this for initialization
	void Start () {
		
	}

	/// <summary>
	/// Hides the intro, plays a click sound and tells listeners to start the level.
	/// </summary>
	void OnMouseDown() {
		
		Intro.SetActive(false);
		AudioSource.PlayClipAtPoint (ItemSoundClip, Camera.main.transform.position, ItemSoundVolume);
		NotificationCenter.DefaultCenter().PostNotification( this, "PersonajeEmpiezaAcorrer15" );
	}
	
	
	
	// Update is called once per frame
	void Update () {
	

		
	}
}
