/*
 * A zombie for player B that has no movement code of its own. If it touches "Zbio", it freezes,
 * shows the CrossLine sprite, plays the "tocado" sound and is destroyed 0.3 s later. If clicked,
 * it spawns blood tinted with its colour fields and shows the damage sprite. It then posts
 * puntosGanados (default 5) through "incrementarPuntosB", disables its collider and animator,
 * shows a TextOnSpot popup and is destroyed 0.8 s later.
 */
using UnityEngine;

public class ZItemsB : MonoBehaviour {
	
		float x;
		public GameObject sangre;
		public float alpha;
public float red;
public float green;
public float blue;
		public AudioClip ItemSoundClip, tocado;
		public float ItemSoundVolume = 0.5f;

	    public Sprite dañoSprite;
		public Sprite CrossLine;
	    private SpriteRenderer SpriteRenderer;
	 	private float speed = 0.1f;
		private float coolDown;
		private int ContPuntos;
		private int ContPuntosM;
		
		/// <summary>
		/// puntosGanados is what gets posted, while PuntosP is only what the popup shows. The two
		/// can differ.
		/// </summary>
		public	int PuntosP, puntosGanados =5;
		public  string TextoP;
	
	// Use this for initialization
	void Start () {
		   SpriteRenderer = GetComponent<SpriteRenderer>();
		
		
	}
	
	// Update is called once per frame
	void Update () {
			
	}
 
   void FixedUpdate()
    {
	}
	
	void OnTriggerEnter2D(Collider2D col)
	{
		// The match is on the exact object name "Zbio", not a tag.
		if (col.gameObject.name == "Zbio")
		 {
		 
GetComponent<Rigidbody2D>().isKinematic = true;
			SpriteRenderer.sprite=CrossLine;
			GetComponent<Animator>().enabled = false;
			
			 // The collider is switched off so the dying zombie cannot be clicked or trigger
			 // again.
			 SpriteRenderer.GetComponent<Collider2D>().enabled = false;
			 	AudioSource.PlayClipAtPoint (tocado, Camera.main.transform.position, ItemSoundVolume);

		  Destroy(gameObject, 0.3f);
			
		 } 
		
	}
	
	void OnMouseDown () { 
		GameObject sangreInstance = null;
		
			// The sangre prefab must carry ZBlood, otherwise the SetColor call throws.
			sangreInstance=Instantiate(sangre, new Vector2(transform.position.x, transform.position.y), transform.rotation) as GameObject;
        		sangreInstance.GetComponent<ZBlood>().SetColor(red, green, blue, alpha);
		
		// x is not read anywhere in this class.
		x =0;
		// Kinematic stops physics moving the body during the 0.8 s before destruction.
		GetComponent<Rigidbody2D>().isKinematic = true;
		SpriteRenderer.sprite=dañoSprite;
		
		NotificationCenter.DefaultCenter().PostNotification(this,"incrementarPuntosB",puntosGanados);

        AudioSource.PlayClipAtPoint (ItemSoundClip, Camera.main.transform.position, ItemSoundVolume);
		
		 SpriteRenderer.GetComponent<Collider2D>().enabled = false;
		GetComponent<Animator>().enabled=false;
		MostrarPuntos();
		 Destroy(gameObject, 0.8f);
			
    }
	
	public void MostrarPuntos()
	{
		// This needs Resources/Prefabs/TextOnSpot. A missing prefab leaves popUp null and throws.
		GameObject popUp = Instantiate(Resources.Load("Prefabs/TextOnSpot")) as GameObject;
		
		
		// check for script on prefab
		if(popUp.GetComponent<TextOnSpotScript>() != null)
		{
			// set text settings
			TextOnSpotScript textOnSpot = popUp.GetComponent<TextOnSpotScript>();
			textOnSpot.DisplayPoints = PuntosP;
			textOnSpot.DisplayText = TextoP;
		}
		
		// set text position
		popUp.transform.position = gameObject.transform.position;
	}
 
}
