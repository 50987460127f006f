/*
 * Drives a level-five zombie that plays a sound when spawned. Touching the object named Zbio
 * freezes it, shows CrossLine, plays tocado and removes it after 0.3 seconds. A tap spawns blood,
 * posts incrementarPuntos5 for Puntuacion5 with puntosGanados (five by default), shows a popup and
 * removes it after 0.8 seconds.
 */
using UnityEngine;

public class ZItems5 : MonoBehaviour {
	public int puntosGanados=5;
	private float speed = 0.1f;
	private float x;
	public GameObject sangre;
	
	public float alpha;
	public float red;
	public float green;
	public float blue;
	public AudioClip ItemSoundClip;
	public AudioClip zombie;
	public AudioClip tocado;
	public Sprite dañoSprite;
	public Sprite CrossLine;
	private SpriteRenderer SpriteRenderer;
	
	private float coolDown ;
	private int ContPuntos;
	private int ContPuntosM;
	public float ItemSoundVolume= 0.5f;
	public int PuntosP;
	public string TextoP;
	
	void Start () {SpriteRenderer = GetComponent<SpriteRenderer>();					
			AudioSource.PlayClipAtPoint (zombie, Camera.main.transform.position, ItemSoundVolume);
		
	} 

	void Update () {
		
	}
	
	void FixedUpdate () {
	}
	
	void OnTriggerEnter2D(Collider2D col){
		if (col.gameObject.name == "Zbio"){
			GetComponent<Rigidbody2D>().isKinematic = true;
			SpriteRenderer.sprite = CrossLine;
			GetComponent<Animator>().enabled= false;
			// Disabling the collider stops a second hit or tap during the removal delay.
			SpriteRenderer.GetComponent<Collider2D>().enabled = false;
			AudioSource.PlayClipAtPoint (tocado, Camera.main.transform.position, ItemSoundVolume);
			Destroy(gameObject, 0.3f );
			
		}
	}
	
	void OnMouseDown(){
		GameObject sangreInstance = null;
		sangreInstance = Instantiate(sangre, new Vector2(transform.position.x,transform.position.y), transform.rotation) as GameObject;
		// The blood prefab must carry a ZBlood component, or this line throws before any scoring
		// happens.
		sangreInstance.GetComponent<ZBlood>().SetColor (red,green,blue, alpha);
		
		x=0;		
		GetComponent<Rigidbody2D>().isKinematic = true;
		SpriteRenderer.sprite = dañoSprite;
		NotificationCenter.DefaultCenter().PostNotification(this, "incrementarPuntos5", puntosGanados);
		AudioSource.PlayClipAtPoint (ItemSoundClip, Camera.main.transform.position, ItemSoundVolume);
		
		SpriteRenderer.GetComponent<Collider2D>().enabled = false;		
		GetComponent<Animator>().enabled= false;		
		MostrarPuntos ();		
		Destroy(gameObject, 0.8f);

}
	public void MostrarPuntos(){
		// The popup prefab is loaded from Resources on every tap; it gets PuntosP and TextoP only
		// if it has TextOnSpotScript, and it is placed where the zombie was.
		GameObject popUp = Instantiate(Resources.Load("Prefabs/TextOnSpot")) as GameObject;
		if(popUp.GetComponent<TextOnSpotScript>() != null) {
			TextOnSpotScript textOnSpot = popUp.GetComponent<TextOnSpotScript>();
			textOnSpot.DisplayPoints = PuntosP;
			textOnSpot.DisplayText = TextoP;
		}
		popUp.transform.position = gameObject.transform.position;
	}
	
}
