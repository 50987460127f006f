using UnityEngine;

public class Comenzar4 : MonoBehaviour {


	public GameObject Intro;
	public AudioClip ItemSoundClip;
	public float ItemSoundVolume = 1;
	//Esta clase es para que al comenzar empiecen a chocar los extraños con la casa

	// Use this for initialization
	void Start () {

	}

	/// <summary>
	/// Tapping the intro hides it and posts PersonajeEmpiezaAcorrer4, which starts everything
	/// observing that notification.
	/// </summary>
	void OnMouseDown () {

		Intro.SetActive (false);
		AudioSource.PlayClipAtPoint(ItemSoundClip, Camera.main.transform.position,ItemSoundVolume);
		//Lanzamos el observer que hace que todo se ponga en movimiento
		NotificationCenter.DefaultCenter().PostNotification(this, "PersonajeEmpiezaAcorrer4");
	}

	// Update is called once per frame
	void Update () {

	}
}
