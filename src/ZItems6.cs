/*
 * An enemy for level 6 that plays a sound when spawned. Clicking it spawns tinted blood, posts +5
 * under "incrementarPuntos6", swaps to the damaged sprite, shows a points popup and is destroyed
 * after 0.8 s. If it reaches the object named "Zbio" instead, it shows the crossed sprite, freezes
 * and is removed after 0.3 s. This script does not change lives itself.
 */
using UnityEngine;

public class ZItems6 : MonoBehaviour {
	private float x;
	private float speed=0.1f;

	public GameObject sangre;

	public float alpha;
	public float red;
	public float green;
	public float blue;
	// Sound Clip
	public AudioClip ItemSoundClip;
	public AudioClip zombie;
	public AudioClip tocado;
	
	//Sprite
	public Sprite dañoSprite;
	public Sprite CrossLine;
	private SpriteRenderer SpriteRenderer;

	//TInstance Points
	private float coolDown;
	private int ContPuntos;
	private int ContPuntosM;

	//Right,Left Puntos
	public int PuntosP;
	public string TextoP;

	//Vol
	public int puntosGanados=5;
	public float ItemSoundVolume=0.5f;
	
	// Use this for initialization
	void Start () {
		SpriteRenderer = GetComponent<SpriteRenderer> ();
		AudioSource.PlayClipAtPoint(zombie, Camera.main.transform.position, ItemSoundVolume);

	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void FixedUpdate(){
	}
	
	void OnTriggerEnter2D(Collider2D col){
		if(col.gameObject.name=="Zbio"){		
			
			// Making the body kinematic stops physics from moving it during the destroy delay.
			GetComponent<Rigidbody2D>().isKinematic=true;
			SpriteRenderer.sprite = CrossLine;
			GetComponent<Animator>().enabled = false;
			// With the collider off, neither this trigger nor a click can run again before the
			// object is gone.
			SpriteRenderer.GetComponent<Collider2D>().enabled = false;	
			AudioSource.PlayClipAtPoint(tocado, Camera.main.transform.position, ItemSoundVolume);
	
			Destroy(gameObject,0.3f);
			
		}
		
	}	
	void OnMouseDown () {
		GameObject sangreInstance=null;	
		// The blood instance must carry a ZBlood component, which receives the inspector colour
		// values.
		sangreInstance = Instantiate(sangre, new Vector2(transform.position.x,transform.position.y),transform.rotation) as GameObject;	
		sangreInstance.GetComponent<ZBlood>().SetColor(red, green, blue, alpha);
		x = 0;
		GetComponent<Rigidbody2D>().isKinematic=true;
		SpriteRenderer.sprite = dañoSprite;
		// puntosGanados travels as the notification's data. Puntuacion6 casts it to int and adds
		// it, clamping the total at zero.
		NotificationCenter.DefaultCenter().PostNotification(this,"incrementarPuntos6",puntosGanados);
		//Sound clip
		AudioSource.PlayClipAtPoint(ItemSoundClip, Camera.main.transform.position, ItemSoundVolume);
		//Collider off
		SpriteRenderer.GetComponent<Collider2D>().enabled = false;
		GetComponent<Animator>().enabled = false;
		MostrarPuntos();
		Destroy(gameObject,0.8f);
	}
	
	//InstanceGameObject from Prefab
	public void MostrarPuntos(){
		// The points popup is loaded from Resources by path and placed at this enemy's position.
		// The text values are set only when it has a TextOnSpotScript.
		GameObject popUp = Instantiate(Resources.Load("Prefabs/TextOnSpot")) as GameObject;
		if(popUp.GetComponent<TextOnSpotScript>()!=null){
			TextOnSpotScript textOnSpot = popUp.GetComponent<TextOnSpotScript>();
			textOnSpot.DisplayPoints = PuntosP;
			textOnSpot.DisplayText = TextoP;		
		}
		popUp.transform.position = gameObject.transform.position;
	}
}
