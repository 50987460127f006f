/*
 * A hostage that drifts sideways by a random step on each physics tick and ends in one of two
 * ways. Both ways freeze its body, swap its sprite, turn off its Animator and collider, play a
 * clip and destroy it after a short delay. A tap also spawns a tinted blood object, takes a life
 * on "Zbio2" and shows a floating points label.
 */
using UnityEngine;

/// <summary>
/// Hostage. A tap costs puntosGanados (default -10) through "incrementarPuntosM2" and one life on the
/// "Zbio2" LineBioM2. Touching "Zrescue" removes it as saved.
/// </summary>
public class HItemsM2 : MonoBehaviour {

	private float x;
	public GameObject sangre;
	public float alpha;
	public float red;
	public float green;
	public float blue;

	public AudioClip ItemSoundClip,ItemSoundSave;
	public float ItemSoundVolume = 0.5f; 
	public Sprite dañoSprite;
	private SpriteRenderer SpriteRenderer;
	public Sprite CrossLine;
	private float coolDown ;
	public int PuntosP;
	public string TextoP;


	public int HostVidas;
	public int puntosGanados = -10;
	private float speed = 0.5f;

	// Use this for initialization
	void Start () {
		SpriteRenderer = GetComponent<SpriteRenderer>();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void FixedUpdate() {


		// Time.deltaTime is applied here and again in the next line. With a physics step of 0.02
		// and speed 0.5, the largest move is 4 × 0.02 × 0.02 × 0.5 = 0.0008 units per tick, left
		// or right at random.
		x = Random.Range(-4.0f, 4.0f) * Time.deltaTime;
		transform.Translate(x * Time.deltaTime * speed, 0.0f, 0.0f);
	} 

	void OnTriggerEnter2D(Collider2D col) {
		
		if (col.gameObject.name == "Zrescue") {		
			
			this.GetComponent<Rigidbody2D>().isKinematic = true;
			SpriteRenderer.sprite = CrossLine;
			this.GetComponent<Animator>().enabled = false;						
			SpriteRenderer.GetComponent<Collider2D>().enabled = false;
			
			AudioSource.PlayClipAtPoint(ItemSoundSave, Camera.main.transform.position, ItemSoundVolume);
			
			Destroy(gameObject, 0.3f);
		}
		
	}

	void OnMouseDown() {

		GameObject sangreInstance = null;
		sangreInstance = Instantiate(sangre, new Vector2(transform.position.x,transform.position.y), transform.rotation) as GameObject;
		sangreInstance.GetComponent<ZBlood>().SetColor(red,green,blue,alpha);

		SpriteRenderer.sprite = dañoSprite;
		
		NotificationCenter.DefaultCenter().PostNotification(this,"incrementarPuntosM2",puntosGanados);

		AudioSource.PlayClipAtPoint(ItemSoundClip, Camera.main.transform.position, ItemSoundVolume);

		// Turning off the collider keeps a second tap or trigger from running this again during
		// the 0.8 s before the object is destroyed.
		SpriteRenderer.GetComponent<Collider2D>().enabled=false; 
		this.GetComponent<Animator>().enabled=false;	
		this.GetComponent<Rigidbody2D>().isKinematic = true;

		// This needs an object named exactly "Zbio2" with a LineBioM2.
		GameObject zbio = GameObject.Find("Zbio2");
		LineBioM2 lineBio = zbio.GetComponent<LineBioM2>();
		lineBio.contVidas--;
				// Game over is shown here only when the count lands exactly on 0. LineBioM2.Update
				// then hides the life icons and clears the enemies by itself.
				if(lineBio.contVidas==0){
		lineBio.camaraGameOver.SetActive(true);
		lineBio.Banner.SetActive(true);
			}


		MostrarPuntos();
		
		Destroy(gameObject, 0.8f);
	}

	public void MostrarPuntos() 
	{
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
