/*
 * A zombie for the first mode that ends in one of two ways. A tap spawns a tinted blood object,
 * freezes the body and shows the damage sprite. It then posts puntosGanados (default 5) through
 * "incrementarPuntosM", plays a clip, shows a points label and destroys the object after 0.8 s.
 * Touching the object named "Zbio" instead crosses it out and destroys it after 0.3 s.
 */
using UnityEngine;

public class ZItemsM : MonoBehaviour {

	private float x;
	public GameObject sangre;
	public float alpha;
	public float red;
	public float green;
	public float blue;

	public AudioClip ItemSoundClip;
	public AudioClip tocado;
	public float ItemSoundVolume = 0.5f; 
	public Sprite dañoSprite;
	public Sprite CrossLine;
	private SpriteRenderer SpriteRenderer;
	private float coolDown ;
	private int ContPuntos;
	private int ContPuntosM;
	public int PuntosP;
	public string TextoP;

	public int puntosGanados = 5;
	private float speed = 0.1f;

	// Use this for initialization
	void Start () {
		SpriteRenderer = GetComponent<SpriteRenderer>();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void FixedUpdate() {

	} 

	void OnTriggerEnter2D(Collider2D col) {

		if (col.gameObject.name == "Zbio") {		

			this.GetComponent<Rigidbody2D>().isKinematic = true;
			SpriteRenderer.sprite = CrossLine;
			this.GetComponent<Animator>().enabled = false;						
			// Turning off the collider keeps a tap from also scoring during the 0.3 s before
			// destruction.
			SpriteRenderer.GetComponent<Collider2D>().enabled = false;
		
		

			AudioSource.PlayClipAtPoint(tocado, Camera.main.transform.position, ItemSoundVolume);

			Destroy(gameObject, 0.3f);
		}

	}

		void OnMouseDown() {

		GameObject sangreInstance = null;
		sangreInstance = Instantiate(sangre, new Vector2(transform.position.x,transform.position.y), transform.rotation) as GameObject;
		// The prefab in sangre must carry a ZBlood component.
		sangreInstance.GetComponent<ZBlood>().SetColor(red,green,blue,alpha);
		
		x = 0.0f;

		this.GetComponent<Rigidbody2D>().isKinematic = true;
		SpriteRenderer.sprite = dañoSprite;
	

		NotificationCenter.DefaultCenter().PostNotification(this, "incrementarPuntosM",puntosGanados);

		AudioSource.PlayClipAtPoint(ItemSoundClip, Camera.main.transform.position, ItemSoundVolume);

		SpriteRenderer.GetComponent<Collider2D>().enabled = false;
		this.GetComponent<Animator>().enabled = false;	
		
		MostrarPuntos();
		Destroy(gameObject, 0.8f);
		}

	public void MostrarPuntos() 
	{
		// The label prefab is loaded from Resources on every call. If it lacks TextOnSpotScript,
		// it still appears at this position, but without the points and text.
		GameObject popUp = Instantiate(Resources.Load("Prefabs/TextOnSpot")) as GameObject;
		
		if (popUp.GetComponent<TextOnSpotScript>()!= null) 
		{
			TextOnSpotScript textOnSpot = popUp.GetComponent<TextOnSpotScript>();
			textOnSpot.DisplayPoints = PuntosP;
			textOnSpot.DisplayText = TextoP;
		}
		popUp.transform.position = gameObject.transform.position;
	}
}
