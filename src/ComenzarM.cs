using UnityEngine;

public class ComenzarM : MonoBehaviour {
	
	public GameObject Intro;
	public AudioClip ItemSoundClip;
	public float ItemSoundVolume = 1.0f;

	
	// Use this for initialization
	void Start () {
		
	}
	
	/// <summary>
	/// Tapping hides the intro and posts the start notification that begins the match.
	/// </summary>
	void OnMouseDown ()
	{
		
		Intro.SetActive(false);
		
		AudioSource.PlayClipAtPoint (ItemSoundClip, Camera.main.transform.position, ItemSoundVolume);

			NotificationCenter.DefaultCenter().PostNotification(this, "PersonajeEmpiezaAcorrerM");
			
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
