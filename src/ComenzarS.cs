using UnityEngine;

public class ComenzarS : MonoBehaviour {

	public GameObject Intro;
	public AudioClip ItemSoundClip;
	public float ItemSoundVolume = 1f;	
	// Use this for initialization
	void Start () {
	
	}
	
	/// <summary>
	/// Tapping hides the intro and posts PersonajeEmpiezaAcorrerS, which starts ZombieGenS
	/// spawning.
	/// </summary>
	void OnMouseDown()
	
	
	{
		Intro.SetActive(false);
		AudioSource.PlayClipAtPoint(ItemSoundClip, Camera.main.transform.position, ItemSoundVolume);
		NotificationCenter.DefaultCenter().PostNotification(this, "PersonajeEmpiezaAcorrerS");
	}
	
	
	// Update is called once per frame
	void Update () {
	
	}
}
