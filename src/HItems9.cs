/*
 * Drives a host that drifts randomly sideways and ends in one of two ways. Reaching the object
 * named Zrescue saves it: it freezes, shows CrossLine, plays the save clip and is destroyed after
 * 0.3 s. Tapping kills it: blood is spawned, puntosGanados is posted as incrementarPuntos9, one
 * life is taken from the LineBio9 on Zbio, a points pop-up appears, and the object is destroyed
 * after 0.8 s.
 */
using UnityEngine;

public class HItems9 : MonoBehaviour {
public GameObject sangre;
public float alpha;
public float red;
public float green;
public float blue;
public int puntosGanados = -10;
float speed = 0.5f;
public AudioClip ItemSoundClip;
public AudioClip ItemSoundSave;
public float ItemSoundVolume = 0.5f;
public Sprite dañoSprite;
SpriteRenderer SpriteRenderer;
public Sprite CrossLine;
float coolDown = 0.0f;
public int PuntosP;
public string TextoP;
public int HostVidas;
	// Use this for initialization
	void Start () {
		// The cached renderer is used by both the trigger and the click handler, so neither works
		// before Start has run.
		SpriteRenderer = GetComponent<SpriteRenderer> ();
	}
	
	// Update is called once per frame

	void Update () {
	
	}

	float x;

	void FixedUpdate () {
		// Time.deltaTime is applied twice: with a 0.02 s fixed step x is at most 0.08, so one step
		// moves at most 0.08 × 0.02 × 0.5 = 0.0008 units.
		x = Random.Range (-4f, 4f) * Time.deltaTime;
		this.transform.Translate (x * Time.deltaTime*speed,0,0);

	}

		void OnTriggerEnter2D(Collider2D col){
		
		if (col.gameObject.name == "Zrescue") {
			GetComponent<Rigidbody2D>().isKinematic = true;
			SpriteRenderer.sprite = CrossLine;
			GetComponent<Animator> ().enabled = false;
			// With the collider off, no further clicks or triggers reach this object, so a host is
			// either saved or killed, not both.
			SpriteRenderer.GetComponent<Collider2D>().enabled = false;
			AudioSource.PlayClipAtPoint(ItemSoundSave, Camera.main.transform.position, ItemSoundVolume);
			Destroy (this.gameObject, 0.3f);
		}
	}

	void OnMouseDown () {
		GameObject sangreInstance= null;
		sangreInstance = Instantiate (sangre, new Vector2 (transform.position.x, transform.position.y),
			transform.rotation) as GameObject;
		sangreInstance.GetComponent<ZBlood> ().SetColor (red, green, blue, alpha);
		SpriteRenderer.sprite = dañoSprite;

		// puntosGanados defaults to -10, so a kill lowers the score.
		NotificationCenter.DefaultCenter().PostNotification (this, "incrementarPuntos9", puntosGanados);
		AudioSource.PlayClipAtPoint(ItemSoundClip, Camera.main.transform.position, ItemSoundVolume);
		SpriteRenderer.GetComponent<Collider2D>().enabled = false;
		GetComponent<Animator> ().enabled = false;
		GetComponent<Rigidbody2D>().isKinematic = true;

		//Restar vida si destruyo al host
		GameObject zbio =GameObject.Find ("Zbio");
		LineBio9 lineBio = zbio.GetComponent<LineBio9> ();
		// Lives are changed directly on the LineBio9 component, so the object named Zbio must
		// carry it or this line throws.
		lineBio.contVidas = lineBio.contVidas - 1;

		// Only an exact zero opens the game-over camera and banner here; a further kill takes the
		// count below zero and skips this branch.
		if (lineBio.contVidas == 0)
		{
			lineBio.camaraGameOver.SetActive (true);
			lineBio.Banner.SetActive (true);		
		}

		MostrarPuntos();
		Destroy (this.gameObject,0.8f);
	}
	public void MostrarPuntos(){
		// Needs a prefab at Resources/Prefabs/TextOnSpot; text and points are set only if it
		// carries TextOnSpotScript, the position always.
		GameObject popUp=(GameObject)Instantiate (Resources.Load("Prefabs/TextOnSpot"));
		if (popUp.GetComponent <TextOnSpotScript>()!=null){
			TextOnSpotScript textOnSpot=popUp.GetComponent <TextOnSpotScript>();
			textOnSpot.DisplayPoints=PuntosP;
			textOnSpot.DisplayText=TextoP;
		}
		popUp.transform.position=gameObject.transform.position;
	}	

}
