/*
 * A ray power-up for player B. A click finds all "Enemy" and "ray"-tagged objects. Each zombie is
 * disabled, shown as damaged and destroyed after one second, scoring one point. Every "ray"
 * particle system plays again for each zombie. The total is posted through "incrementarPuntosB"
 * and shown in a TextOnSpot2 popup, then the object deactivates.
 */
using UnityEngine;

public class ZRayB : MonoBehaviour {
	
		GameObject[] AllZombie;
		GameObject[] AllHost;
		
		GameObject[] PartRay;
		
		public Sprite dañoSprite;
		
		
	
		public AudioClip ray;
		public float ItemSoundVolume = 0.5f;

		/// <summary>
		/// puntosGanados keeps its value between activations, because nothing here resets it.
		/// </summary>
		public	int PuntosP, puntosGanados ;
		public  string TextoP;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnMouseDown () { 
		
		AllZombie = GameObject.FindGameObjectsWithTag("Enemy");
		PartRay = GameObject.FindGameObjectsWithTag("ray");
	
	
	for (int i = 0; i < AllZombie.Length; i++) {
        			
					
					// Each Enemy needs an Animator, SpriteRenderer, Rigidbody2D and BoxCollider2D,
					// or the access throws.
					AllZombie[i].GetComponent<Animator>().enabled=false;
					AllZombie[i].GetComponent<SpriteRenderer>().sprite = dañoSprite;
					AllZombie[i].GetComponent<Rigidbody2D>().isKinematic = true;
					AllZombie[i].GetComponent<BoxCollider2D>().enabled = false;
					
					
						// Nested per zombie: 2 zombies and 3 ray systems make 6 Play calls and 6
						// sounds. No zombies means no effect.
						for (int j = 0; j < PartRay.Length; j++) {
						 PartRay[j].GetComponent<ParticleSystem>().Play();
						  AudioSource.PlayClipAtPoint (ray, Camera.main.transform.position, ItemSoundVolume);
						 }
					
			
		
		
						// One point per zombie: three zombies add 3.
						puntosGanados += 1;
						Destroy(AllZombie[i], 1f);
						
			
			 
		
 }
		
		 // The total is posted before the popup is built. Both use the same value.
		 NotificationCenter.DefaultCenter().PostNotification(this,"incrementarPuntosB",puntosGanados);
		
		MostrarPuntos();
		
            // Once inactive, the object receives no more clicks.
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
			textOnSpot.DisplayPoints = puntosGanados;
			textOnSpot.DisplayText = TextoP;
		}
		
		// set text position
		popUp.transform.position = gameObject.transform.position;
	}
}
