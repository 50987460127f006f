/*
 * A one-shot ray for the first mode. Tapping it freezes every "Enemy" object, swaps its sprite and
 * destroys it after one second. It also plays the "ray" particle systems, posts the total through
 * "incrementarPuntosM" and then deactivates itself.
 */
using UnityEngine;

public class ZRayM : MonoBehaviour {

	private GameObject[] AllZombie;
	private GameObject[] AllHost;
	private GameObject[] PartRay;
	public Sprite dañoSprite;
	public AudioClip ray;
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
		AllZombie = GameObject.FindGameObjectsWithTag("Enemy");

		PartRay = GameObject.FindGameObjectsWithTag("ray");
		

		for (var i = 0; i < (AllZombie.Length); i++) {

			AllZombie[i].GetComponent<Animator>().enabled = false;
			
			AllZombie[i].GetComponent<SpriteRenderer>().sprite = dañoSprite;
			AllZombie[i].GetComponent<Rigidbody2D>().isKinematic = true;
			AllZombie[i].GetComponent<BoxCollider2D>().enabled = false;

			for (var f = 0; f < (PartRay.Length); f++) {
				PartRay[f].GetComponent<ParticleSystem>().Play();
				AudioSource.PlayClipAtPoint(ray, Camera.main.transform.position, ItemSoundVolume);
			}

			Destroy (AllZombie[i],1.0f);

			// Grows by one per enemy from its current value. With 0 and 2 enemies it posts 2, and
			// with no enemies it posts the value unchanged.
			puntosGanados = puntosGanados +1;
		}

		NotificationCenter.DefaultCenter().PostNotification(this, "incrementarPuntosM",puntosGanados);

		gameObject.SetActive(false);

	}
		
}
