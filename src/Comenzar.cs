/*
 * On click, hides the intro, plays a sound at the main camera and posts a start notification.
 */
using UnityEngine;

public class Comenzar : MonoBehaviour {

    public GameObject Intro;
    public AudioClip ItemSoundClip;
    public float ItemSoundVolume = 1.0f;
	
	void Start () {
	
	}

    void OnMouseDown()
    {
        Intro.SetActive(false);
        // PlayClipAtPoint needs no AudioSource on this object.
        AudioSource.PlayClipAtPoint(ItemSoundClip, Camera.main.transform.position, ItemSoundVolume);
       NotificationCenter.DefaultCenter().PostNotification(this,"PersonajeEmpiezaAcorrer");
        
    }
	void Update () {
	
	}
}
