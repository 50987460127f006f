/*
 * A grenade power-up for player B. One click gathers all "Enemy" and "grana"-tagged objects. Each
 * zombie is frozen, shown with the damaged sprite, loses its BoxCollider2D and is destroyed after
 * one second, adding one point. The total goes out through "incrementarPuntosB" and shows in a
 * TextOnSpot2 popup, then the object deactivates.
 */
using UnityEngine;

public class ZGranadeB : MonoBehaviour {
	
		GameObject[] AllZombie;
		GameObject[] AllHost;
		
		GameObject[] PartGrana;
		
		public Sprite dañoSprite;
		
		
	
		public AudioClip grana;
		/// <summary>
		/// This field has no initializer, so it is 0 unless set in the Inspector, and clips would
		/// play at zero volume.
		/// </summary>
		public float ItemSoundVolume;

		public	int PuntosP, puntosGanados;
		public  string TextoP;
	
	

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnMouseDown () { 
		
		// The search runs at click time, so only zombies present at that moment are hit.
		AllZombie = GameObject.FindGameObjectsWithTag("Enemy");
		PartGrana = GameObject.FindGameObjectsWithTag("grana");
	
	
	for (int i = 0; i < AllZombie.Length; i++) {
        			
					
					AllZombie[i].GetComponent<Animator>().enabled=false;
					AllZombie[i].GetComponent<SpriteRenderer>().sprite = dañoSprite;
					AllZombie[i].GetComponent<Rigidbody2D>().isKinematic = true;
					AllZombie[i].GetComponent<BoxCollider2D>().enabled = false;
					
					
					
						// Nested in the zombie loop: 5 zombies and 2 "grana" systems give 10 Play
						// calls and 10 sounds.
						for (int j = 0; j < PartGrana.Length; j++) {
						 PartGrana[j].GetComponent<ParticleSystem>().Play();
						 AudioSource.PlayClipAtPoint (grana, Camera.main.transform.position, ItemSoundVolume);
						 }
					
			
		
		
						// One point per zombie: five zombies add 5.
						puntosGanados += 1;
						Destroy(AllZombie[i], 1f);
						
						
						
			
			 
		
 }
		
		 NotificationCenter.DefaultCenter().PostNotification(this,"incrementarPuntosB",puntosGanados);
		
		MostrarPuntos();
		
            // Deactivating stops further OnMouseDown calls, so the grenade fires once.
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
			// The popup shows the same running total that was posted.
			textOnSpot.DisplayPoints = puntosGanados;
			textOnSpot.DisplayText = TextoP;
		}
		
		// set text position
		popUp.transform.position = gameObject.transform.position;
	}
 
}
