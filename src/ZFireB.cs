/*
 * A one-click fire power-up for player B. It collects every "Enemy" and "fire"-tagged object. Each
 * zombie is frozen, given the damaged sprite, stripped of its BoxCollider2D and destroyed one
 * second later. Every zombie adds one point. The total goes out through "incrementarPuntosB", a
 * TextOnSpot2 popup shows it, and the power-up deactivates itself.
 */
using UnityEngine;

public class ZFireB : MonoBehaviour {
	
		GameObject[] AllZombie;
		GameObject[] AllHost;
		
		GameObject[] PartFire;
		
		public Sprite dañoSprite;
		
		
	
		public AudioClip fire;
		public float ItemSoundVolume = 0.5f;

		/// <summary>
		/// puntosGanados is never reset here, so the posted amount is its starting value plus one
		/// per zombie.
		/// </summary>
		public	int PuntosP, puntosGanados;
		public  string TextoP;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnMouseDown () { 
		
		AllZombie = GameObject.FindGameObjectsWithTag("Enemy");
		PartFire = GameObject.FindGameObjectsWithTag("fire");
	
	
	// Every Enemy must carry an Animator, SpriteRenderer, Rigidbody2D and BoxCollider2D, otherwise
	// GetComponent returns null and the next access throws.
	for (int i = 0; i < AllZombie.Length; i++) {
        			
					
					AllZombie[i].GetComponent<Animator>().enabled=false;
					AllZombie[i].GetComponent<SpriteRenderer>().sprite = dañoSprite;
					AllZombie[i].GetComponent<Rigidbody2D>().isKinematic = true;
					AllZombie[i].GetComponent<BoxCollider2D>().enabled = false;
					 
					
					
					
						// This loop is nested inside the zombie loop. With 3 zombies and 2 fire
						// systems, Play and the sound each run 6 times. With no zombies, no effect
						// plays at all.
						for (int j = 0; j < PartFire.Length; j++) {
						 PartFire[j].GetComponent<ParticleSystem>().Play();
						  AudioSource.PlayClipAtPoint (fire, Camera.main.transform.position, ItemSoundVolume);
						 }
					
			
		
		Destroy(AllZombie[i], 1f);
				
						// One point per zombie: with four zombies the total grows by 4.
						puntosGanados += 1;
						
			
			 
		
 }
		
		
		 NotificationCenter.DefaultCenter().PostNotification(this,"incrementarPuntosB",puntosGanados);
		
		MostrarPuntos();
		
            // An inactive object no longer receives OnMouseDown, so the power-up works once until
            // something reactivates it.
            gameObject.SetActive(false);
			
			
			 			
    }
	
	public void MostrarPuntos()
	{
		GameObject popUp = Instantiate(Resources.Load("Prefabs/TextOnSpot2")) as GameObject;
		
		
		// check for script on prefab
		if(popUp.GetComponent<TextOnSpotScript2>() != null)
		{
			// set text settings
			TextOnSpotScript2 textOnSpot = popUp.GetComponent<TextOnSpotScript2>();
			// The popup shows the accumulated puntosGanados, not PuntosP.
			textOnSpot.DisplayPoints = puntosGanados;
			textOnSpot.DisplayText = TextoP;
		}
		
		// set text position
		popUp.transform.position = gameObject.transform.position;
	}
}
