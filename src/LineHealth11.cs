/*
 * Counts "Host"-tagged objects reaching this trigger as rescues and shows the count on the
 * Salvados scoreboard of "Camara". Reaching 10, 20 and 24 rescues plays a sound and activates
 * Grana, Flame and Ray. At 30 the board is cleared, "AcabaPartida11" is posted and the game-over
 * view opens with two sounds.
 */
using UnityEngine;

public class LineHealth11 : MonoBehaviour {
	public GameObject Gen1;
	public GameObject Gen2;
	public GameObject Gen3;
	public GameObject Gen4;
	public GameObject Gen5;
	public GameObject Gen6;
	public GameObject camaraGameOver;
	public GameObject Banner;
	private int contSaves;
	GameObject[] AllZombie;
	GameObject[] AllHost;
	public float ItemSoundVolume = 0.5f;
	public AudioClip SoundTransport;
	public AudioClip Tada;
	public GameObject Grana;
	public GameObject Flame;
	public GameObject Ray;
	public AudioClip SGrana;

	void Start () {
	}

	void Update () {
	}
	void OnTriggerEnter2D(Collider2D col) {
		if (col.gameObject.tag == "Host") {
			contSaves++;
			// Exact equality fires each unlock once, because the count grows by one per host.
			if (contSaves==10) {
				AudioSource.PlayClipAtPoint (SGrana, 
					Camera.main.transform.position, ItemSoundVolume);
				Grana.SetActive (true);
			}
			if (contSaves==20) {
					AudioSource.PlayClipAtPoint (SGrana, 
						Camera.main.transform.position, ItemSoundVolume);
					Flame.SetActive (true);
			}
			if (contSaves==24) {
					AudioSource.PlayClipAtPoint (SGrana, 
						Camera.main.transform.position, ItemSoundVolume);
					Ray.SetActive (true);
			}
			// The clamp keeps the scoreboard from showing more than 30.
			if (contSaves >= 30) {
				contSaves = 30;
				Destroy (Gen1);
				Destroy (Gen2);
				Destroy (Gen3);
				Destroy (Gen4);
				Destroy (Gen5);
				Destroy (Gen6);
				// Every object tagged "Enemy" or "Host" in the scene is destroyed, not just those
				// made by these generators.
				AllZombie = GameObject.FindGameObjectsWithTag ("Enemy");
				AllHost = GameObject.FindGameObjectsWithTag ("Host");
				for(int i =0;i < AllZombie.Length;i++)
					Destroy (AllZombie[i]);
				for (int i = 0; i < AllHost.Length; i++)
					Destroy (AllHost [i]);


				NotificationCenter.DefaultCenter().PostNotification(this,"AcabaPartida11");
				camaraGameOver.SetActive (true);
				AudioSource.PlayClipAtPoint (SoundTransport, 
					Camera.main.transform.position, ItemSoundVolume);
				AudioSource.PlayClipAtPoint (Tada, 
					Camera.main.transform.position, ItemSoundVolume);
				Banner.SetActive (true);
				
			}

			
			ActualizarMarcador(); 
		}
	}
	void ActualizarMarcador(){
		GameObject camara = GameObject.Find ("Camara");
		Salvados salvados = camara.GetComponent<Salvados> ();
		salvados.Hsalvados.text = contSaves.ToString();
	}

}
