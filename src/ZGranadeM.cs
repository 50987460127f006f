/*
 * A grenade power-up for player M. A click takes every "Enemy" present, freezes and re-skins it,
 * and destroys it after one second, adding one point each. It plays the "grana" particles, posts
 * the total through "incrementarPuntosM" to PuntuacionM's first score, and deactivates. Unlike the
 * player-B version, it shows no popup.
 */
using UnityEngine;

public class ZGranadeM : MonoBehaviour {
	
		GameObject[] AllZombie;
		GameObject[] AllHost;
		
		GameObject[] PartGrana;
		
		public Sprite dañoSprite;
		
		
	
		public AudioClip grana;
		/// <summary>
		/// Defaults to 0 unless set in the Inspector.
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
		
		AllZombie = GameObject.FindGameObjectsWithTag("Enemy");
		PartGrana = GameObject.FindGameObjectsWithTag("grana");
	
	
	// For example, 3 zombies and 1 particle system give 3 points and 3 sounds.
	for (int i = 0; i < AllZombie.Length; i++) {
        			
					
					AllZombie[i].GetComponent<Animator>().enabled=false;
					AllZombie[i].GetComponent<SpriteRenderer>().sprite = dañoSprite;
					AllZombie[i].GetComponent<Rigidbody2D>().isKinematic = true;
					AllZombie[i].GetComponent<BoxCollider2D>().enabled = false;
					
					
					
						for (int j = 0; j < PartGrana.Length; j++) {
						 PartGrana[j].GetComponent<ParticleSystem>().Play();
						 AudioSource.PlayClipAtPoint (grana, Camera.main.transform.position, ItemSoundVolume);
						 }
					
			
		
		
						// The field persists, so a reactivated grenade keeps adding to its earlier
						// total.
						puntosGanados+=1;

						Destroy(AllZombie[i], 1f);
						
						
						
			
			 
		
 }
		
		 NotificationCenter.DefaultCenter().PostNotification(this,"incrementarPuntosM",puntosGanados);
		
		
            gameObject.SetActive(false);
			
			
			 			
    }
 
}
