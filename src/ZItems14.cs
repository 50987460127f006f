/*
 * Drives an enemy item in round 14. It plays a sound on spawn, and touching the object named Zbio
 * freezes it, shows the CrossLine sprite and removes it after 0.3 seconds. Tapping it spawns blood
 * tinted by the red, green, blue and alpha fields, posts puntosGanados (5 by default) to the
 * incrementarPuntos14 observer, shows a points pop-up and removes it after 0.8 seconds.
 */
using UnityEngine;

public class ZItems14 : MonoBehaviour {
	
	private float x ;
	public GameObject sangre;
	
	public float alpha;
	public float red;
	public float green;
	public float blue;
	
	public AudioClip ItemSoundClip;
	public int puntosGanados = 5;
	private float speed = 0.1f;
	public float ItemSoundVolume = 0.5f;
	
	
	public AudioClip zombie;
	public AudioClip tocado;
	
	public Sprite dañoSprite;
	private SpriteRenderer SpriteRenderer;
	public Sprite CrossLine;
	private float coolDown;
	private  int ContPuntos;
	
	private  int ContPuntosM;
	
	public int PuntosP;
	public string TextoP;
	
	
	
	void Start ()
	{
	
		SpriteRenderer = GetComponent<SpriteRenderer> ();
		AudioSource.PlayClipAtPoint (zombie, Camera.main.transform.position, ItemSoundVolume);
		
	}

	
	void Update () 
	{
		
		
	}

	void FixedUpdate()
	
	{
		
	}
	
	
	void OnTriggerEnter2D(Collider2D col)
	{
		if(col.gameObject.name == "Zbio")
		{
			GetComponent<Rigidbody2D>().isKinematic = true;
			SpriteRenderer.sprite = CrossLine;
			GetComponent<Animator>().enabled = false;
			// With the collider off, no further trigger or tap reaches this item while its destroy
			// delay runs.
			SpriteRenderer.GetComponent<Collider2D>().enabled = false;
			AudioSource.PlayClipAtPoint (tocado, Camera.main.transform.position, ItemSoundVolume);
			Destroy(gameObject, 0.3f);
			
		}
		
		
		
	}
	
	
	
	void OnMouseDown()
	{
		
		GameObject sangreInstance = null;
		sangreInstance = Instantiate(sangre, new Vector2(transform.position.x, transform.position.y), transform.rotation) as GameObject;
	
		sangreInstance.GetComponent<ZBlood>().SetColor(red, green, blue, alpha);
		
		x = 0f;
		GetComponent<Rigidbody2D>().isKinematic = true;
		SpriteRenderer.sprite = dañoSprite;
		
		NotificationCenter.DefaultCenter().PostNotification( this, "incrementarPuntos14", puntosGanados );
		
		
		AudioSource.PlayClipAtPoint (ItemSoundClip, Camera.main.transform.position, ItemSoundVolume);
		SpriteRenderer.GetComponent<Collider2D>().enabled = false;
		GetComponent<Animator>().enabled = false;
		
		MostrarPuntos();
		
		Destroy(gameObject, 0.8f);
		
	}
	
	
	
	public void MostrarPuntos()
	{
		
		// Loads the pop-up prefab from Resources each time. Points and text are set only when the
		// copy carries a TextOnSpotScript, and the pop-up is always moved to this item's position.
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
