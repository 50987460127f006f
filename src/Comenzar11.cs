using UnityEngine;

public class Comenzar11 : MonoBehaviour {
	
	public GameObject Intro;
    public AudioClip ItemSoundClip;
    public float ItemSoundVolume = 1.0f;
    // Use this for initialization
    void Start () {
	
	}
	
	/// <summary>
	/// Tapping hides the intro, plays the clip, then posts "PersonajeEmpiezaAcorrer11" to whatever
	/// listens under that exact name.
	/// </summary>
	void OnMouseDown(){
        Intro.SetActive(false);
        AudioSource.PlayClipAtPoint(ItemSoundClip, Camera.main.transform.position, ItemSoundVolume);
        NotificationCenter.DefaultCenter().PostNotification(this, "PersonajeEmpiezaAcorrer11");

    }
   
	// Update is called once per frame
	void Update () {
	
	}
}
