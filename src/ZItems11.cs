/*
 * Drives a zombie figure that plays a sound when it spawns. Clicking it posts puntosGanados (5 by
 * default) as "incrementarPuntos11", leaves a tinted blood effect and a points pop-up, and
 * destroys it after 0.8 s. Touching the object named "Zbio" instead shows CrossLine and removes it
 * after 0.3 s.
 */
using UnityEngine;

public class ZItems11 : MonoBehaviour {
	public int puntosGanados = 5;
	private float x;
	public GameObject sangre;
	public float alpha;
	public float red;
	public float green;
	public float blue;
	public AudioClip ItemSoundClip;
	public float ItemSoundVolume = 0.5f;
	public AudioClip zombie;
	public AudioClip tocado;

	private float speed = 0.1f;
	public Sprite dañoSprite; 
	public Sprite CrossLine;
	SpriteRenderer SpriteRenderer;
	private float coolDown;
	private int ContPuntos;
	private int ContPuntosM;

	public int PuntosP;
	public string TextoP;

	void Start () {
		SpriteRenderer = GetComponent<SpriteRenderer>();
		// PlayClipAtPoint at the camera plays the clip without needing an AudioSource on this
		// object.
		AudioSource.PlayClipAtPoint(zombie, 
			Camera.main.transform.position, ItemSoundVolume);
	}

	void Update () {

	}
	void FixedUpdate () {
	}
	void OnTriggerEnter2D(Collider2D col){
		if (col.gameObject.name == "Zbio") {
			GetComponent<Rigidbody2D>().isKinematic = true;
			SpriteRenderer.sprite = CrossLine;
			GetComponent<Animator>().enabled = false;
			SpriteRenderer.GetComponent<Collider2D>().enabled = false;
			AudioSource.PlayClipAtPoint(tocado, 
				Camera.main.transform.position, ItemSoundVolume);
			Destroy (gameObject, 0.3F);
		}
			
	}
	void OnMouseDown(){
		GameObject sangreInstance = null;

		// The blood prefab must carry ZBlood, which takes its colour from the red, green, blue and
		// alpha fields.
		sangreInstance = Instantiate(sangre, new Vector2(transform.position.x, transform.position.y), transform.rotation) as GameObject;
		sangreInstance.GetComponent<ZBlood>().SetColor(red,green,blue,alpha);
		x = 0;
		GetComponent<Rigidbody2D>().isKinematic = true;
		SpriteRenderer.sprite = dañoSprite;
		NotificationCenter.DefaultCenter().PostNotification(this,"incrementarPuntos11",puntosGanados);
		AudioSource.PlayClipAtPoint(ItemSoundClip, 
			Camera.main.transform.position, ItemSoundVolume);
		// Turning off the collider blocks repeat clicks and later Zbio contact, so one zombie
		// scores once.
		SpriteRenderer.GetComponent<Collider2D>().enabled = false;
		GetComponent<Animator>().enabled = false;
		MostrarPuntos ();
		Destroy (gameObject, 0.8F);

	}
	public void MostrarPuntos(){
		// The pop-up is loaded by Resources path. Its points and text are set only when it has
		// TextOnSpotScript, and it is placed at this zombie.
		GameObject popUp = Instantiate(Resources.Load("Prefabs/TextOnSpot")) as GameObject;
		if (popUp.GetComponent<TextOnSpotScript>() != null)
		{
			TextOnSpotScript textOnSpot = popUp.GetComponent<TextOnSpotScript>();
			textOnSpot.DisplayPoints = PuntosP;
			textOnSpot.DisplayText = TextoP;
		}
		popUp.transform.position = gameObject.transform.position;

	}
}
