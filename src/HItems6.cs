/*
 * Drives a level-six host that drifts sideways at random. Reaching the object named Zrescue
 * freezes it, shows CrossLine and removes it after 0.3 seconds. A tap instead spawns blood, posts
 * incrementarPuntos6 with puntosGanados (minus ten by default), takes a life from LineBio6 on
 * Zbio, shows a popup and removes it after 0.8 seconds.
 */
using UnityEngine;

public class HItems6 : MonoBehaviour {
	public int puntosGanados=-10;
	private float speed = 0.5f;
	private float x;
	public GameObject sangre;
	
	public float alpha;
	public float red;
	public float green;
	public float blue;
	public AudioClip ItemSoundClip;
	public AudioClip ItemSoundSave;
	public Sprite dañoSprite;
	private SpriteRenderer SpriteRenderer;
	
	public Sprite CrossLine;
	private float coolDown ;
	public float ItemSoundVolume= 0.5f;
	public int PuntosP;
	public string TextoP;
	public int HostVidas;
	
	void Start () {SpriteRenderer = GetComponent<SpriteRenderer>();					
		
	} 
	
	void Update () {
		
	}
	
	void FixedUpdate () {
		// The step is scaled by the frame time twice and by speed; with a 0.02 s step the largest
		// move is 4 × 0.02 × 0.02 × 0.5 = 0.0008 units.
		x = UnityEngine.Random.Range (-4f, 4f) * Time.deltaTime;
		transform.Translate (x*Time.deltaTime*speed, 0, 0);
	}
	
	void OnTriggerEnter2D(Collider2D col){
		if (col.gameObject.name == "Zrescue"){
			GetComponent<Rigidbody2D>().isKinematic = true;
			SpriteRenderer.sprite = CrossLine;
			GetComponent<Animator>().enabled= false;
			SpriteRenderer.GetComponent<Collider2D>().enabled = false;
			AudioSource.PlayClipAtPoint (ItemSoundSave, Camera.main.transform.position, ItemSoundVolume);
			Destroy(gameObject, 0.3f );
			
		}
	}
	
	void OnMouseDown(){
		GameObject sangreInstance = null;
		sangreInstance = Instantiate(sangre, new Vector2(transform.position.x,transform.position.y), transform.rotation) as GameObject;
		sangreInstance.GetComponent<ZBlood>().SetColor (red,green,blue, alpha);
		
		SpriteRenderer.sprite = dañoSprite;
		NotificationCenter.DefaultCenter().PostNotification(this, "incrementarPuntos6", puntosGanados);
		AudioSource.PlayClipAtPoint (ItemSoundClip, Camera.main.transform.position, ItemSoundVolume);
		
		// Turning off the collider stops further taps and triggers during the removal delay, so
		// one host costs points and a life only once.
		SpriteRenderer.GetComponent<Collider2D>().enabled = false;		
		GetComponent<Animator>().enabled= false;	
		GetComponent<Rigidbody2D>().isKinematic = true;
		
		GameObject zbio = GameObject.Find ("Zbio");
		
		LineBio6 lineBio = zbio.GetComponent<LineBio6> ();
		
		// contVidas lives in LineBio6 on Zbio; the game-over views are shown here only when this
		// tap makes it exactly zero.
		lineBio.contVidas --;	
		if (lineBio.contVidas ==0) {
			lineBio.camaraGameOver.SetActive (true);
			lineBio.Banner.SetActive (true);
		}
		MostrarPuntos ();		
		Destroy(gameObject, 0.8f);
		
	}
	public void MostrarPuntos(){
		// The popup shows PuntosP and TextoP, which are set apart from puntosGanados, so the
		// number shown need not match the score change.
		GameObject popUp = Instantiate(Resources.Load("Prefabs/TextOnSpot")) as GameObject;
		if(popUp.GetComponent<TextOnSpotScript>() != null) {
			TextOnSpotScript textOnSpot = popUp.GetComponent<TextOnSpotScript>();
			textOnSpot.DisplayPoints = PuntosP;
			textOnSpot.DisplayText = TextoP;
		}
		popUp.transform.position = gameObject.transform.position;
	}
	
}
