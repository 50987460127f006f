/*
 * Moves a clickable object with a small random sideways jitter. If it touches the object named
 * Zrescue, it freezes and is removed after 0.3 s. A click spawns a tinted sangre effect and posts
 * puntosGanados to incrementarPuntos14. It also takes one from the contVidas of the LineBio14 on
 * Zbio, shows a points pop-up and removes the object after 0.8 s.
 */
using UnityEngine;

public class HItems14 : MonoBehaviour {

	public int PuntosP;                    // <-- PUNTOS
	public string TextoP;
	public int HostVidas = 0;
	/// <summary>
	/// Sent as the notification data on click. The default is -10, so a click lowers the score this
	/// notification feeds.
	/// </summary>
	public int puntosGanados = -10;
	private float x;

	public GameObject sangre;
	float speed = 0.5f;
	
	public float alpha;
	public float red;
	public float green;
	public float blue;

	public AudioClip ItemSoundClip;
	public AudioClip ItemSoundSave;
	public float ItemSoundVolume = 0.5f;

	public Sprite dañoSprite;
	SpriteRenderer SpriteRenderer;

	public Sprite CrossLine;
	
	private float coolDown;
	
	void Start() {
		SpriteRenderer = GetComponent<SpriteRenderer>();
	}

	// Update is called once per frame
	void Update () {
		
	}
	void FixedUpdate()
	{
		// deltaTime is applied twice, once here and once in Translate. With a 0.02 s step the
		// largest shift is 4 × 0.02 × 0.02 × 0.5 = 0.0008 units, re-drawn at random every physics
		// step.
		x = Random.Range(-4f, 4f)*(Time.deltaTime);
		transform.Translate(x * Time.deltaTime* speed , 0f, 0f);
	}
	void OnTriggerEnter2D ( Collider2D col){
		if (col.gameObject.name == "Zrescue")
		{
			// Making the body kinematic and turning off the animator and collider stops further
			// contacts and clicks while the 0.3 s delayed Destroy is pending.
			gameObject.GetComponent<Rigidbody2D>().isKinematic = true;
			SpriteRenderer.sprite = CrossLine;
			GetComponent<Animator>().enabled=false;
			SpriteRenderer.GetComponent<Collider2D>().enabled=false;
			AudioSource.PlayClipAtPoint(ItemSoundSave, Camera.main.transform.position, ItemSoundVolume);
			Destroy(gameObject,0.3f);
		}
	}
	
	
	
	void OnMouseDown (){	
		GameObject sangreInstance = null;
		sangreInstance = Instantiate(sangre, new Vector2(transform.position.x, transform.position.y), transform.rotation) as GameObject;
		sangreInstance.GetComponent<ZBlood>().SetColor(red,green,blue,alpha);
		SpriteRenderer.sprite = dañoSprite;
		
		NotificationCenter.DefaultCenter().PostNotification(this, "incrementarPuntos14", puntosGanados);
		AudioSource.PlayClipAtPoint(ItemSoundClip, Camera.main.transform.position, ItemSoundVolume);
		SpriteRenderer.GetComponent<Collider2D>().enabled=false;
		GetComponent<Animator>().enabled=false;
		GetComponent<Rigidbody2D>().isKinematic = true;
		
		// Needs a scene object named exactly Zbio that carries LineBio14. Its contVidas drops by
		// one per click, and only a result of exactly zero switches on its camaraGameOver and
		// Banner here.
		GameObject zbio = GameObject.Find("Zbio");
		LineBio14 lineBio = zbio.GetComponent<LineBio14>();
		lineBio.contVidas--;
		if (lineBio.contVidas==0){
			lineBio.camaraGameOver.SetActive (true);
			lineBio.Banner.SetActive (true);
		}
		
		MostrarPuntos();
		Destroy(this.gameObject,0.8f);
	}
	
	public void MostrarPuntos()                 // <-- PUNTOS
	{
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
