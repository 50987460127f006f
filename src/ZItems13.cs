/*
 * Plays the zombie clip when spawned. On contact with the object named Zbio it freezes, shows
 * CrossLine and is removed after 0.3 s. A click spawns a tinted sangre effect and shows the damage
 * sprite. It also adds puntosGanados (5 by default) to the Puntuacion13 score, shows a pop-up and
 * removes the object after 0.8 s.
 */
using UnityEngine;

public class ZItems13 : MonoBehaviour
{
	
	public int puntosGanados =5;
	private float x;

	public GameObject sangre;

	float speed=0.1f;

	
	public float alpha;
	public float red;
	public float green;
	public float blue;

	public AudioClip ItemSoundClip;
	public AudioClip zombie;
	public AudioClip tocado;
	public float ItemSoundVolume = 0.5f;

	public Sprite dañoSprite;

	public Sprite CrossLine;
	SpriteRenderer SpriteRenderer;

	private float coolDown;

	int ContPuntos = 0;
	int ContPuntosM = 0;

	public int PuntosP;                    // <-- PUNTOS
	public string TextoP;
	
	
	void Start() {
		SpriteRenderer = GetComponent<SpriteRenderer>();
		// Plays once for each spawned instance, at the main camera's position.
		AudioSource.PlayClipAtPoint(zombie, Camera.main.transform.position, ItemSoundVolume);
	}

	void Update ()
	{
		
	}
	void FixedUpdate()
	{
	}

	void OnTriggerEnter2D ( Collider2D col){
		if (col.gameObject.name == "Zbio")
		{
			// Freezing the body and turning off the animator and collider stops further hits and
			// clicks during the 0.3 s before removal.
			gameObject.GetComponent<Rigidbody2D>().isKinematic = true;
			SpriteRenderer.sprite = CrossLine;
			GetComponent<Animator>().enabled=false;
			SpriteRenderer.GetComponent<Collider2D>().enabled=false;
			AudioSource.PlayClipAtPoint(tocado, Camera.main.transform.position, ItemSoundVolume);
			Destroy(gameObject,0.3f);
		}
	}

		
	
	void OnMouseDown (){	
		GameObject sangreInstance = null;
		sangreInstance = Instantiate(sangre, new Vector2(transform.position.x, transform.position.y), transform.rotation) as GameObject;
		sangreInstance.GetComponent<ZBlood>().SetColor(red,green,blue,alpha);
		x = 0;
		GetComponent<Rigidbody2D>().isKinematic = true;
		SpriteRenderer.sprite = dañoSprite;
		NotificationCenter.DefaultCenter().PostNotification(this, "incrementarPuntos13", puntosGanados);
		AudioSource.PlayClipAtPoint(ItemSoundClip, Camera.main.transform.position, ItemSoundVolume);
		SpriteRenderer.GetComponent<Collider2D>().enabled=false;
		GetComponent<Animator>().enabled=false;
	
		MostrarPuntos();
		// The damage sprite stays visible for 0.8 s. The pop-up is a separate object and is not
		// removed with it.
		Destroy(this.gameObject,0.8f);
	}

	public void MostrarPuntos()                 // <-- PUNTOS
	{
		// Loads Prefabs/TextOnSpot from Resources. PuntosP and TextoP are copied only if it
		// carries TextOnSpotScript, but it is moved to this position either way.
		GameObject popUp = Instantiate(Resources.Load("Prefabs/TextOnSpot")) as GameObject;
		if(popUp.GetComponent<TextOnSpotScript>() != null)
		{
			TextOnSpotScript textOnSpot = popUp.GetComponent<TextOnSpotScript>();
			textOnSpot.DisplayPoints = PuntosP;
			textOnSpot.DisplayText = TextoP;
		}
		popUp.transform.position = this.gameObject.transform.position;
	}
}
