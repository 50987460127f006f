/*
 * Same click-to-kill behaviour as ZItemsS, except that the object walks left each physics step
 * until clicked, and touching a Host-tagged object also plays the tocado sound as it freezes.
 */
using UnityEngine;

public class ZItemsSLeft : MonoBehaviour {
	
	float x;
	
	public GameObject sangre;
	public float alpha,red,green,blue;
	
	public AudioClip ItemSoundClip;

	public AudioClip tocado;
	public Sprite dañoSprite;
	public Sprite CrossLine;
	SpriteRenderer SpriteRenderer;
	float coolDown;
	
	int ContPuntos;
	int ContPuntosM;
	public int PuntosP;
	public string TextoP;
	public int puntosGanados = 5;
	
	
	
	float speed = 0.1f;

	public float ItemSoundVolume = 0.5f;

	/// <summary>
	/// While true the object keeps moving; OnMouseDown sets it false to halt it.
	/// </summary>
	bool stop = true;
	
	// Use this for initialization
	void Start () {
		SpriteRenderer = GetComponent<SpriteRenderer>();
	}
	
	// Update is called once per frame
	void Update () {
		
		
	}
	void FixedUpdate()  
	{ 
		if (stop) {
			// Inside FixedUpdate, Time.deltaTime equals the fixed step, so this moves one unit per
			// second along the local left axis.
			transform.Translate(Vector3.left * Time.deltaTime);
		}
		
	}
	
	void OnTriggerEnter2D (Collider2D col)
	{   
		
		if (col.gameObject.tag=="Host")
		{
			GetComponent<Rigidbody2D>().isKinematic = true;

			GetComponent<Animator>().enabled = false;
			// Disabling the collider also makes the object unclickable, since OnMouseDown needs a
			// collider.
			SpriteRenderer.GetComponent<Collider2D>().enabled = false;
			AudioSource.PlayClipAtPoint(tocado, Camera.main.transform.position, ItemSoundVolume);
			
		}
	}
	
	void OnMouseDown()
	{
		GameObject sangreInstance =null;
		sangreInstance = Instantiate(sangre,new Vector2(transform.position.x,transform.position.y),transform.rotation)as GameObject;
		sangreInstance.GetComponent<ZBlood>().SetColor(red,green,blue,alpha);
		x=0;
		GetComponent<Rigidbody2D>().isKinematic = true;
		SpriteRenderer.sprite = dañoSprite;
		NotificationCenter.DefaultCenter().PostNotification(this, "incrementarPuntosS", puntosGanados);
		AudioSource.PlayClipAtPoint(ItemSoundClip, Camera.main.transform.position, ItemSoundVolume);
		SpriteRenderer.GetComponent<Collider2D>().enabled = false;
		GetComponent<Animator>().enabled = false;
		transform.Translate(Vector3.zero);
		// Clearing stop halts the FixedUpdate walk during the 0.8 seconds before destruction.
		stop = false;
		MostrarPuntos();
		Destroy(gameObject,0.8f);
		
		
		
		
		
	}
	
	public void MostrarPuntos(){
		
		GameObject popUp = Instantiate (Resources.Load("Prefabs/TextOnSpot3")) as GameObject;
		if(popUp.GetComponent<TextOnSpotScript3>() != null){
			
			TextOnSpotScript3 textOnSpot = popUp.GetComponent<TextOnSpotScript3>();
			textOnSpot.DisplayPoints = PuntosP;
			textOnSpot.DisplayText = TextoP;
			
		}
		// The pop-up is placed at this object's position at the moment of the click.
		popUp.transform.position = gameObject.transform.position;
		
		
	}	
	
}
