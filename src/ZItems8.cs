/*
 * Runs one zombie item. Its clip plays at the camera when it spawns. Tapping it spawns tinted
 * blood, freezes it on the damage sprite, posts puntosGanados (default 5) as incrementarPuntos8,
 * shows a points pop-up and destroys it 0.8 s later. Reaching the object named Zbio instead
 * freezes it on CrossLine, plays tocado and destroys it after 0.3 s.
 */
using UnityEngine;

public class ZItems8 : MonoBehaviour {
public GameObject sangre;
public float alpha;
public float red;
public float green;
public float blue;
public int puntosGanados = 5;
float speed = 0.1f;
public AudioClip ItemSoundClip;
public AudioClip zombie;
public AudioClip tocado;
public float ItemSoundVolume = 0.5f;
public Sprite dañoSprite;
public Sprite CrossLine;
SpriteRenderer SpriteRenderer;
float coolDown = 0.0f;
int ContPuntos;
int ContPuntosM;
public int PuntosP;
public string TextoP;

	// Use this for initialization
	void Start () {

		// The cached renderer is needed by both the trigger and the click handler, so neither can
		// run before Start.
		SpriteRenderer = GetComponent<SpriteRenderer> ();
		AudioSource.PlayClipAtPoint(zombie, Camera.main.transform.position, ItemSoundVolume);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	float x;
	void FixedUpdate () {
	}

	void OnTriggerEnter2D(Collider2D col){
		
		// The match is by object name, not tag, so only an object named exactly Zbio ends the
		// zombie this way.
		if (col.gameObject.name == "Zbio") {
			GetComponent<Rigidbody2D>().isKinematic = true;
			SpriteRenderer.sprite = CrossLine;
			GetComponent<Animator> ().enabled = false;
			// Turning the collider off stops further taps and triggers during the delayed destroy.
			SpriteRenderer.GetComponent<Collider2D>().enabled = false;
			AudioSource.PlayClipAtPoint(tocado, Camera.main.transform.position, ItemSoundVolume);
			Destroy (this.gameObject, 0.3f);
		}
	}
	

	void OnMouseDown () {
		GameObject sangreInstance= null;
		sangreInstance = Instantiate (sangre, new Vector2 (transform.position.x, transform.position.y),
			transform.rotation) as GameObject;
		sangreInstance.GetComponent<ZBlood> ().SetColor (red, green, blue, alpha);
		x = 0;
		// A kinematic body ignores gravity and forces, so the zombie stays put for the 0.8 s
		// before it is destroyed.
		GetComponent<Rigidbody2D>().isKinematic = true;
		SpriteRenderer.sprite = dañoSprite;

		// Puntuacion8 observes this name and adds the value to its score, resetting the score to 0
		// if it falls below 0.
		NotificationCenter.DefaultCenter().PostNotification (this, "incrementarPuntos8", puntosGanados);
		AudioSource.PlayClipAtPoint(ItemSoundClip, Camera.main.transform.position, ItemSoundVolume);
		SpriteRenderer.GetComponent<Collider2D>().enabled = false;
		GetComponent<Animator> ().enabled = false;

		MostrarPuntos();
		Destroy (this.gameObject,0.8f);
	}
	public void MostrarPuntos(){
		// Needs a prefab at Resources/Prefabs/TextOnSpot; PuntosP and TextoP are applied only if
		// it has TextOnSpotScript.
		GameObject popUp=(GameObject)Instantiate (Resources.Load("Prefabs/TextOnSpot"));
		if (popUp.GetComponent <TextOnSpotScript>()!=null){
			TextOnSpotScript textOnSpot=popUp.GetComponent <TextOnSpotScript>();
			textOnSpot.DisplayPoints=PuntosP;
			textOnSpot.DisplayText=TextoP;
		}
		popUp.transform.position=gameObject.transform.position;
	}	



}
