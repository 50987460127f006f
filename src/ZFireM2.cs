/*
 * A one-shot power-up. Tapping it freezes every object tagged "Enemy2", swaps its sprite and
 * destroys it after one second. It also plays the "fire2" particle systems, posts the total
 * through "incrementarPuntosM2" and then deactivates itself.
 */
using UnityEngine;

public class ZFireM2 : MonoBehaviour {

	private GameObject[] AllZombie;
	private GameObject[] AllHost;
	private GameObject[] PartFire;
	public Sprite dañoSprite;
	public AudioClip fire;
	public float ItemSoundVolume = 0.5f; 
	public int PuntosP;
	public string TextoP;
	
	public int puntosGanados;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
		
	}
	
	void OnMouseDown() {
		AllZombie = GameObject.FindGameObjectsWithTag("Enemy2");
		PartFire = GameObject.FindGameObjectsWithTag("fire2");
		
		
		for (var i = 0; i < (AllZombie.Length); i++) {
			
			AllZombie[i].GetComponent<Animator>().enabled = false;
			
			AllZombie[i].GetComponent<SpriteRenderer>().sprite = dañoSprite;
			AllZombie[i].GetComponent<Rigidbody2D>().isKinematic = true;
			AllZombie[i].GetComponent<BoxCollider2D>().enabled = false;

			for (var f = 0; f < (PartFire.Length); f++) {
				PartFire[f].GetComponent<ParticleSystem>().Play();
				// The clip plays once per particle system per enemy, so 3 enemies and 2 systems
				// give 6 plays.
				AudioSource.PlayClipAtPoint(fire, Camera.main.transform.position, ItemSoundVolume);
			}
			// Counting starts from the inspector value. With 0 and 4 enemies, the posted total is
			// 4.
			puntosGanados = puntosGanados +1;

			Destroy (AllZombie[i],1.0f);
			
			
			
		}
		
		NotificationCenter.DefaultCenter().PostNotification(this, "incrementarPuntosM2",puntosGanados);

		gameObject.SetActive(false);
		
	}
	
}
