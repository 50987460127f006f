/*
 * Drives a wandering item that costs points and a life when tapped. Each physics step nudges it
 * sideways at random; entering the trigger of the object named "Zrescue" freezes it, shows
 * CrossLine, plays the save sound and removes it after 0.3 s. A tap spawns tinted blood, posts
 * puntosGanados under "incrementarPuntos2", takes a life from the LineBio2 on "Zbio", shows the
 * points popup and removes the item after 0.8 s.
 */
using UnityEngine;
using UnityEngine.UI;

public class HItems2 : MonoBehaviour 
{
	/// <summary>
	/// Sent as the score change on a tap; Puntuacion2 adds it and resets a negative total to 0.
	/// </summary>
	public int puntosGanados = -10;
	float x = 0;
	public GameObject sangre;
	public float alpha;
	public float red;
	public float green;
	public float blue;
	public AudioClip ItemSoundClip;
	public AudioClip ItemSoundSave;
	public float ItemSoundVolume = 0.5f;
	public Sprite dañoSprite;
	private SpriteRenderer SpriteRenderer;
	public Sprite CrossLine;
	float speed = 0.5f;

	float coolDown = 0;

	//prefab para mostrar puntos
	public int PuntosP;
	public string TextoP;

	//fin prefab

	public int HostVidas;

	// Use this for initialization
	void Start ()
	{
		SpriteRenderer = GetComponent<SpriteRenderer>();	
	}

	// Update is called once per frame
	void Update ()
	{
	
	}

	void FixedUpdate(){
		// The random offset is scaled by Time.deltaTime here and again in Translate, so with a
		// 0.02 s step and speed 0.5 the move is at most 4 × 0.02 × 0.02 × 0.5 = 0.0008 units.
		x = Random.Range(-4.0f,4.0f) * Time.deltaTime;
		transform.Translate(x * Time.deltaTime * speed, 0 , 0);
	}

	void OnTriggerEnter2D(Collider2D col) {
		if (col.gameObject.name == "Zrescue")
		{
			this.GetComponent<Rigidbody2D>().isKinematic = true;
			this.SpriteRenderer.sprite = this.CrossLine;
			GetComponent<Animator>().enabled = false;
			SpriteRenderer.GetComponent<Collider2D>().enabled = false;
			AudioSource.PlayClipAtPoint(ItemSoundSave, Camera.main.transform.position, ItemSoundVolume);
			Destroy (gameObject, 0.3f);
		}
	}

	void OnMouseDown()		
	{

		GameObject sangreInstance = null;
		sangreInstance = Instantiate(sangre,new Vector2(transform.position.x, transform.position.y),transform.rotation) as GameObject;
		sangreInstance.GetComponent<ZBlood>().SetColor (this.red, this.green, this.blue, this.alpha);

		//Cambiar sprite
		this.SpriteRenderer.sprite = this.dañoSprite;

		//Incrementar puntos
		NotificationCenter.DefaultCenter().PostNotification (this, "incrementarPuntos2", puntosGanados);
		
		AudioSource.PlayClipAtPoint(ItemSoundClip, Camera.main.transform.position, ItemSoundVolume);

		// Turning off the collider, animator and physics stops more taps and triggers during the
		// 0.8 s before removal.
		SpriteRenderer.GetComponent<Collider2D>().enabled = false;
		GetComponent<Animator>().enabled = false;
		GetComponent<Rigidbody2D>().isKinematic = true;

		//Parte para el gameover
		GameObject zbio = GameObject.Find ("Zbio");

		// The lives count lives on LineBio2 and is changed here directly; the game-over camera and
		// banner are shown from here only when it lands exactly on 0.
		LineBio2 lineBio = zbio.GetComponent<LineBio2> ();		
		lineBio.contVidas--;
		if (lineBio.contVidas == 0){
			lineBio.camaraGameOver.SetActive(true);
			lineBio.Banner.SetActive (true);
		}

		MostrarPuntos ();

		Destroy (gameObject, 0.8f);

	}

	public void MostrarPuntos()
	{
		// The prefab is loaded from Resources on each call; its text is set only if it carries
		// TextOnSpotScript, but it is moved to this item either way.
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
