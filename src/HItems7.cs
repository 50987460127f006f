/*
 * A host item that drifts sideways in small random steps. Clicking it counts as hitting the wrong
 * target: it spawns tinted blood, posts a -10 score change under "incrementarPuntos7", takes a
 * life from the LineBio7 on "Zbio", shows a points popup and destroys itself. Reaching "Zrescue"
 * instead saves it: it freezes, shows the crossed sprite and is removed after 0.3 s.
 */
using UnityEngine;

public class HItems7 : MonoBehaviour {

	private float x;
	public GameObject sangre;

	public float alpha;
	public float red;
	public float green;
	public float blue;

	// Bonus Sound Clip
	public AudioClip ItemSoundClip;
	public AudioClip ItemSoundSave;
	
	//Sprite
	public Sprite dañoSprite;
	private SpriteRenderer SpriteRenderer;
	public Sprite CrossLine;

	//TInstance Points
	private float coolDown;

	//Right,Left Puntos
	public int PuntosP;
	public string TextoP;

	//Vol
	public int HostVidas;
	public int puntosGanados= -10;
	private float speed = 0.5f;

	public float ItemSoundVolume=0.5f;


	void Start () {
		SpriteRenderer = GetComponent<SpriteRenderer> ();
	}
	void Update () {
		
	}
	
	void FixedUpdate(){
		// x is a random value in [-4, 4] times deltaTime. It is then multiplied by deltaTime and
		// speed again, so each physics step gives only a tiny random nudge.
		x = Random.Range (-4f, 4f) * Time.deltaTime;
		transform.Translate (x * Time.deltaTime * speed, 0, 0);

	}
	
	void OnTriggerEnter2D(Collider2D col){
		
		if (col.gameObject.name == "Zrescue") {
			
			GetComponent<Rigidbody2D>().isKinematic=true;
			SpriteRenderer.sprite = CrossLine;
			GetComponent<Animator>().enabled = false;
			// Turning the collider off stops a later click or trigger from handling this item a
			// second time before the delayed Destroy runs.
			SpriteRenderer.GetComponent<Collider2D>().enabled = false;	
			AudioSource.PlayClipAtPoint(ItemSoundSave, Camera.main.transform.position, ItemSoundVolume);
			Destroy (gameObject, 0.3f);
		}
	}
	void OnMouseDown () {
		GameObject sangreInstance=null;	
		sangreInstance = Instantiate(sangre, new Vector2(transform.position.x,transform.position.y),transform.rotation) as GameObject;	
		sangreInstance.GetComponent<ZBlood>().SetColor(red, green, blue, alpha);
		SpriteRenderer.sprite = dañoSprite;
		NotificationCenter.DefaultCenter().PostNotification(this,"incrementarPuntos7",puntosGanados);
		//Sound clip
		AudioSource.PlayClipAtPoint(ItemSoundClip, Camera.main.transform.position, ItemSoundVolume);
		//Collider off
		SpriteRenderer.GetComponent<Collider2D>().enabled = false;
		GetComponent<Animator>().enabled = false;
		GetComponent<Rigidbody2D>().isKinematic=true;
		//Logica China pisada
		GameObject zbio = GameObject.Find("Zbio");
		LineBio7 lineBio = zbio.GetComponent<LineBio7>();			
		// This changes LineBio7's life count directly. Only at exactly zero does it switch on the
		// game-over camera and banner, without going through LineBio7's delayed GameOver.
		lineBio.contVidas-=1;
		if(lineBio.contVidas == 0){
			lineBio.camaraGameOver.SetActive(true);
			lineBio.Banner.SetActive(true);
		}		
		MostrarPuntos();
		Destroy(gameObject,0.8f);
	}
	
	//InstanceGameObject from Prefab
	public void MostrarPuntos(){
		// The popup prefab is loaded by path from a Resources folder. PuntosP and TextoP are
		// copied into it only when it carries a TextOnSpotScript.
		GameObject popUp = Instantiate(Resources.Load("Prefabs/TextOnSpot")) as GameObject;
		if(popUp.GetComponent<TextOnSpotScript>()!=null){
			TextOnSpotScript textOnSpot = popUp.GetComponent<TextOnSpotScript>();
			textOnSpot.DisplayPoints = PuntosP;
			textOnSpot.DisplayText = TextoP;		
		}
		popUp.transform.position = gameObject.transform.position;
	}
}
