/*
 * Handles a tappable enemy item that plays its zombie sound when it starts. Entering the trigger
 * of the object named "Zbio" freezes it, shows CrossLine, plays tocado and removes it after 0.3 s.
 * Tapping it spawns blood tinted from its colour fields, shows the hit sprite, posts puntosGanados
 * under "incrementarPuntos2", plays ItemSoundClip, shows the points popup and removes it after 0.8
 * s.
 */
using UnityEngine;
using UnityEngine.UI;

public class ZItems2 : MonoBehaviour {

	/// <summary>
	/// Added to the level score by Puntuacion2 through the "incrementarPuntos2" notification, so
	/// each tap adds 5 by default.
	/// </summary>
	public int puntosGanados = 5;
	float x = 0;
	public GameObject sangre;
	public float alpha;
	public float red;
	public float green;
	public float blue;
	public AudioClip ItemSoundClip;
	public AudioClip zombie;
	public AudioClip tocado;
	public float ItemSoundVolume = 0.5f;
	public  Sprite dañoSprite;
	public Sprite CrossLine;

	private float speed = 0.1f;
	private SpriteRenderer SpriteRenderer;

	float coolDown = 0;

	//prefab para mostrar puntos
	int ContPuntos = 0;
	int ContPuntosM = 0;
	public int PuntosP;
	public string TextoP;

	//fin prefab


	// Use this for initialization
	void Start () {
		SpriteRenderer = GetComponent<SpriteRenderer>();	
		AudioSource.PlayClipAtPoint(zombie, Camera.main.transform.position, ItemSoundVolume);
	}
		
	// Update is called once per frame
	void Update () {

	
	}

	void FixedUpdate(){
	}

	void OnTriggerEnter2D(Collider2D col) {
		if (col.gameObject.name == "Zbio")
		{
			// Freezing the body keeps physics from moving the item during the short delay before
			// it is destroyed.
			this.GetComponent<Rigidbody2D>().isKinematic = true;
			this.SpriteRenderer.sprite = this.CrossLine;
			GetComponent<Animator>().enabled = false;
			SpriteRenderer.GetComponent<Collider2D>().enabled = false;
			AudioSource.PlayClipAtPoint(tocado, Camera.main.transform.position, ItemSoundVolume);
			Destroy (gameObject, 0.3f);
		}
	}

	void OnMouseDown()		
	{
		GameObject sangreInstance = null;
		sangreInstance = Instantiate(sangre,new Vector2(transform.position.x, transform.position.y),transform.rotation) as GameObject;
		// Each item passes its own red, green, blue and alpha, letting prefabs choose their blood
		// colour.
		sangreInstance.GetComponent<ZBlood>().SetColor (this.red, this.green, this.blue, this.alpha);
		x = 0;
		GetComponent<Rigidbody2D>().isKinematic = true;

		//Cambiar sprite
		this.SpriteRenderer.sprite = this.dañoSprite;

		//Incrementar puntos
		NotificationCenter.DefaultCenter().PostNotification (this, "incrementarPuntos2", puntosGanados);

		AudioSource.PlayClipAtPoint(ItemSoundClip, Camera.main.transform.position, ItemSoundVolume);

		// Disabling the collider stops repeat taps and triggers, so one item scores only once.
		SpriteRenderer.GetComponent<Collider2D>().enabled = false;
		GetComponent<Animator>().enabled = false;
		MostrarPuntos ();

		Destroy (gameObject, 0.8f);

	}

	public void MostrarPuntos()
	{
		// A fresh TextOnSpot popup is loaded for each tap; its text is filled only when it has
		// TextOnSpotScript, and it is always placed at this item.
		GameObject popUp = Instantiate(Resources.Load("Prefabs/TextOnSpot")) as GameObject;
		if(popUp.GetComponent<TextOnSpotScript>()!=null)
		{
			TextOnSpotScript textOnSpot = popUp.GetComponent<TextOnSpotScript>();
			textOnSpot.DisplayPoints = PuntosP;
			textOnSpot.DisplayText = TextoP;
		}
		popUp.transform.position = this.gameObject.transform.position;
	}

}
