/*
 * A fire power-up for player M. It works like the player-B version, with two differences: it posts
 * the total through "incrementarPuntosM" for PuntuacionM to add to the first score, and it shows
 * no popup. Each click freezes, re-skins and schedules destruction of every "Enemy" object, plays
 * the "fire" particles, counts one point per zombie and then deactivates itself.
 */
using UnityEngine;

public class ZFireM : MonoBehaviour {
	
		GameObject[] AllZombie;
		GameObject[] AllHost;
		
		GameObject[] PartFire;
		
		public Sprite dañoSprite;
		
		
	
		public AudioClip fire;
		public float ItemSoundVolume = 0.5f;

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
	
	
	for (int i = 0; i < AllZombie.Length; i++) {
        			
					
					AllZombie[i].GetComponent<Animator>().enabled=false;
					AllZombie[i].GetComponent<SpriteRenderer>().sprite = dañoSprite;
					AllZombie[i].GetComponent<Rigidbody2D>().isKinematic = true;
					AllZombie[i].GetComponent<BoxCollider2D>().enabled = false;
					
					
					
						// Runs once per zombie. With 4 zombies and 1 particle system, the clip
						// plays 4 times.
						for (int j = 0; j < PartFire.Length; j++) {
						 PartFire[j].GetComponent<ParticleSystem>().Play();
						  AudioSource.PlayClipAtPoint (fire, Camera.main.transform.position, ItemSoundVolume);
						 }
					
			
		
		
						Destroy(AllZombie[i], 1f);
							// Because the field is not reset, a second activation adds on top of
							// the earlier total.
							puntosGanados+=1;
		 
		
 }
		
		 // PuntuacionM's handler clamps a negative score to zero. Here the amount is at least the
		 // field's starting value.
		 NotificationCenter.DefaultCenter().PostNotification(this,"incrementarPuntosM",puntosGanados);
		
		
            gameObject.SetActive(false);
			
			
			
    }
    }
