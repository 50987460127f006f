/*
 * Clicking this object hides the intro, plays a click sound at the main camera and posts
 * PersonajeEmpiezaAcorrer10 so listeners can start the run.
 */
using UnityEngine;

public class Comenzar10 : MonoBehaviour {
    public GameObject Intro;
    public AudioClip ItemSoundClip;
    public float ItemSoundVolume = 1.0f;     
	// Use this for initialization
	void Start () {
	
	}

    void OnMouseDown()
    {        
        Intro.SetActive(false);
        AudioSource.PlayClipAtPoint(ItemSoundClip, Camera.main.transform.position,
                                 ItemSoundVolume);

        NotificationCenter.DefaultCenter().PostNotification(this, "PersonajeEmpiezaAcorrer10"); /*Notification*/
    }
	
	// Update is called once per frame
	void Update () {
	
	}
}
