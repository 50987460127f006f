/*
 * A rescuable figure that drifts sideways at random. If it reaches "Zrescue", it freezes, shows
 * the CrossLine sprite, plays the save sound and is destroyed. If clicked, it spawns tinted blood
 * and posts puntosGanados through "incrementarPuntosM". It then takes one life from the LineBioM
 * on "Zbio", showing that component's game-over camera and banner when the count reaches zero.
 * Finally it shows a score popup and destroys itself.
 */
using UnityEngine;

public class HItemsM : MonoBehaviour {
	
		float x;
		public GameObject sangre;
		public float alpha;
public float red;
public float green;
public float blue;
		public AudioClip ItemSoundClip;
		public AudioClip ItemSoundSave;
		public float ItemSoundVolume = 0.5f;
	    public Sprite dañoSprite;
	    private SpriteRenderer SpriteRenderer;
	    public Sprite CrossLine;
	 	private float speed = 0.5f;
		private float coolDown;
		
		/// <summary>
		/// puntosGanados defaults to -10, so a click takes points away. The PuntuacionM handler
		/// then raises any negative total back to zero.
		/// </summary>
		public	int PuntosP, HostVidas, puntosGanados=-10;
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
		// Inside FixedUpdate, Time.deltaTime returns the fixed step, and it is applied twice. With
		// a 0.02 s step, x lies within ±0.08 and each step moves at most 0.08 × 0.02 × 0.5 =
		// 0.0008 units.
		x = Random.Range(-4f, 4f) * Time.deltaTime;
		
		transform.Translate(x* Time.deltaTime * speed,0,0);
		
		}
		
		void OnTriggerEnter2D(Collider2D col)
	{
		if (col.gameObject.name == "Zrescue")
		 {
		
		 
// Becoming kinematic and losing the collider stops further physics, triggers and clicks during the
// 0.3 s before destruction.
GetComponent<Rigidbody2D>().isKinematic = true;
			SpriteRenderer.sprite=CrossLine;
			GetComponent<Animator>().enabled = false;
			
			 SpriteRenderer.GetComponent<Collider2D>().enabled = false;
		
			 	AudioSource.PlayClipAtPoint (ItemSoundSave, Camera.main.transform.position, ItemSoundVolume);

		  Destroy(gameObject, 0.3f);
			
		 } 	
		
		
	}
	
	void OnMouseDown () { 
		GameObject sangreInstance = null;
		
			sangreInstance=Instantiate(sangre, new Vector2(transform.position.x, transform.position.y), transform.rotation) as GameObject;
        		sangreInstance.GetComponent<ZBlood>().SetColor(red, green, blue, alpha);
		
		
		 SpriteRenderer.sprite=dañoSprite;
		
		// The data is sent as a boxed int, which the handler casts back.
		NotificationCenter.DefaultCenter().PostNotification(this,"incrementarPuntosM",puntosGanados);
AudioSource.PlayClipAtPoint (ItemSoundClip, Camera.main.transform.position, ItemSoundVolume);
 SpriteRenderer.GetComponent<Collider2D>().enabled = false;
GetComponent<Animator>().enabled=false;
 
		GetComponent<Rigidbody2D>().isKinematic = true;
		
		
		// Requires an active object named "Zbio" carrying LineBioM. Otherwise Find or GetComponent
		// yields null and the next line throws.
		GameObject zbio= GameObject.Find("Zbio");
		
			LineBioM lineBio=zbio.GetComponent<LineBioM>();
			lineBio.contVidas--;
			
			
			// The check is for exactly zero. LineBioM.Vidas separately reacts to any count at or
			// below zero every frame.
			if(lineBio.contVidas==0)
			{
				lineBio.camaraGameOver.SetActive(true); 
				
				lineBio.Banner.SetActive(true);
				
			}
			

		MostrarPuntos();
		 Destroy(gameObject, 0.8f);
			
			
			
    }
	
 
	
	public void MostrarPuntos()
	{
		// This needs Resources/Prefabs/TextOnSpot. If it is missing, popUp is null and the
		// GetComponent call throws.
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
