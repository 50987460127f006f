/*
 * Drives one tappable sprite. It plays a sound when it spawns. A tap spawns a tinted blood effect,
 * freezes the sprite in its damage pose, posts puntosGanados under incrementarPuntos, shows a
 * points popup, and destroys the object after 0.8 seconds. Touching an object named Zbio instead
 * shows CrossLine, plays the hit sound, and removes the object after 0.3 seconds without posting
 * points.
 */
using UnityEngine;

public class ZItems : MonoBehaviour {
	private float x;
	private float speed = 0.1f;
	public AudioClip ItemSoundClip;
	public AudioClip zombie;
	public AudioClip tocado;
	public float ItemSoundVolume = 0.5f;
	public Sprite dañoSprite;
	public Sprite CrossLine;
	private SpriteRenderer SpriteRenderer;
	private float coolDown;
	public GameObject sangre;
	/// <summary>
	/// Passed to ZBlood.SetColor on every tap, so alpha is the blood's starting opacity.
	/// </summary>
	public float alpha, red, green, blue; 
	private int ContPuntos;
	private int ContPuntosM;
	public int PuntosP;
	public string TextoP;
	/// <summary>
	/// This default of 5 is what observers receive, while the popup shows PuntosP, so the two can
	/// differ.
	/// </summary>
	public int puntosGanados = 5;
	// Use this for initialization
	void Start () {
	
		SpriteRenderer	= GetComponent<SpriteRenderer>();
		AudioSource.PlayClipAtPoint (zombie, Camera.main.transform.position, ItemSoundVolume);
	}
	
	// Update is called once per frame
	void Update () {
	}
	void FixedUpdate(){
		
	}
	
	void OnTriggerEnter2D(Collider2D col) {
		// Matched by object name rather than tag, so a clone named "Zbio(Clone)" does not match.
		if (col.gameObject.name == "Zbio") {
			GetComponent<Rigidbody2D> ().isKinematic = true;
			SpriteRenderer.sprite = CrossLine;
			GetComponent<Animator> ().enabled = false;
			// Disabling the collider blocks further taps and triggers during the 0.3-second delay.
			SpriteRenderer.GetComponent<Collider2D>().enabled = false;
			AudioSource.PlayClipAtPoint (tocado, Camera.main.transform.position, ItemSoundVolume);
			Destroy(gameObject,0.3f);
		}
	}
	void OnMouseDown() {
		GameObject sangreInstance = null;
		// SetColor runs right after Instantiate, before the new ZBlood's Start, so Start applies
		// these values; the prefab must carry ZBlood.
		sangreInstance = Instantiate (sangre, new Vector2 (transform.position.x, transform.position.y), transform.rotation) as GameObject;
		sangreInstance.GetComponent<ZBlood> ().SetColor (red,green,blue,alpha);
		x = 0f;
		GetComponent<Rigidbody2D> ().isKinematic = true;
		SpriteRenderer.sprite = dañoSprite;
		NotificationCenter.DefaultCenter().PostNotification(this, "incrementarPuntos", puntosGanados);
		AudioSource.PlayClipAtPoint (ItemSoundClip, Camera.main.transform.position, ItemSoundVolume);
		// With the collider off, a second tap during the 0.8-second delay cannot post points
		// again.
		SpriteRenderer.GetComponent<Collider2D>().enabled = false;
		GetComponent<Animator> ().enabled = false;
		MostrarPuntos();
            Destroy(gameObject, 0.8f);
		
	}
	public void MostrarPuntos()
	{ 
		// Uses the TextOnSpot prefab and TextOnSpotScript, unlike the area power-ups, which use
		// TextOnSpot2.
		var popUp = Instantiate(Resources.Load("Prefabs/TextOnSpot")) as GameObject;
		
		if(popUp.GetComponent<TextOnSpotScript>() != null)
		{
			var textOnSpot = popUp.GetComponent<TextOnSpotScript>();
			// Shows PuntosP, not the puntosGanados value that was posted.
			textOnSpot.DisplayPoints = PuntosP;
			textOnSpot.DisplayText = TextoP;
		}
		popUp.transform.position = gameObject.transform.position;
	}
}
