/*
 * A one-shot grenade. Tapping it freezes every "Enemy2" object, swaps its sprite and destroys it
 * after one second. It also fires the "grana2" particle systems, posts the points through
 * "incrementarPuntosM2" and then deactivates itself.
 */
using UnityEngine;

public class ZGranadeM2 : MonoBehaviour {
	
	private GameObject[] AllZombie;
	private GameObject[] AllHost;
	private GameObject[] PartGrana;
	public Sprite dañoSprite;
	public AudioClip grana;
	public float ItemSoundVolume;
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
		
		PartGrana = GameObject.FindGameObjectsWithTag("grana2");
		// Reset on each tap, so the total is one plus the enemy count: 3 enemies post 4, and none
		// posts 1.
		puntosGanados = 1;
		
		
		for (var i = 0; i < (AllZombie.Length); i++) {
			
			AllZombie[i].GetComponent<Animator>().enabled = false;
			
			AllZombie[i].GetComponent<SpriteRenderer>().sprite = dañoSprite;
			AllZombie[i].GetComponent<Rigidbody2D>().isKinematic = true;
			AllZombie[i].GetComponent<BoxCollider2D>().enabled = false;

			for (var f = 0; f < (PartGrana.Length); f++) {
				PartGrana[f].GetComponent<ParticleSystem>().Play();
				// The clip plays once per particle system per enemy.
				AudioSource.PlayClipAtPoint(grana, Camera.main.transform.position, ItemSoundVolume);
			}
			
			puntosGanados = puntosGanados +1;

			Destroy (AllZombie[i],1.0f);
			
			
			
		}
		
		NotificationCenter.DefaultCenter().PostNotification(this, "incrementarPuntosM2",puntosGanados);
		
		gameObject.SetActive(false);
		
	}
	
}
