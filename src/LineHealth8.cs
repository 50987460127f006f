/*
 * Counts hosts that reach this line and rewards milestones. The 5th and 18th saves enable Grana,
 * the 10th enables Flame, each with a sound. From the 24th save on it destroys the six generators
 * and every Enemy and Host object, posts AcabaPartida8, and shows the game-over camera and banner
 * with two sounds. After each save the count is written to the Salvados component on Camara.
 */
using UnityEngine;

public class LineHealth8 : MonoBehaviour {
	public GameObject Gen1;
	public GameObject Gen2;
	public GameObject Gen3;
	public GameObject Gen4;
	public GameObject Gen5;
	public GameObject Gen6;
	public GameObject camaraGameOver;
	public GameObject Banner;

	public AudioClip SoundTransport;
	public AudioClip Tada;
	public float ItemSoundVolume = 0.5f;
	public GameObject Grana;
	public GameObject Flame;
	public AudioClip SGrana;

	GameObject[] AllZombie;
	GameObject[] AllHost;
	int contSaves;



	void Start () {
	}
	
	void Update () {
	}

	void OnTriggerEnter2D(Collider2D col){


		if (col.gameObject.tag == "Host") {
			contSaves++;

			// Exact matches only: 5 and 18 enable Grana, and 6 through 17 trigger nothing here
			// except 10.
			if (contSaves == 5 || contSaves == 18) {
				AudioSource.PlayClipAtPoint (SGrana, Camera.main.transform.position, ItemSoundVolume);
				Grana.SetActive (true);
			}

			if (contSaves == 10) {
				AudioSource.PlayClipAtPoint (SGrana, Camera.main.transform.position, ItemSoundVolume);
				Flame.SetActive (true);
			}
			// The count is held at 24, so the display never exceeds it; any later Host entry runs
			// this end sequence again.
			if (contSaves >= 24) {
				contSaves = 24;
				Destroy (Gen1);
				Destroy (Gen2);
				Destroy (Gen3);
				Destroy (Gen4);
				Destroy (Gen5);
				Destroy (Gen6);
				
				AllZombie=GameObject.FindGameObjectsWithTag ("Enemy");
				
				AllHost=GameObject.FindGameObjectsWithTag ("Host");
				
				for(int i=0; i<AllZombie.Length;i++){
					Destroy (AllZombie[i]);
					
				}
				
				
				for (int i=0; i<AllHost.Length; i++) {
					Destroy (AllHost[i]);
				}
				

				NotificationCenter.DefaultCenter().PostNotification (this, "AcabaPartida8");
				camaraGameOver.SetActive (true);
				AudioSource.PlayClipAtPoint (SoundTransport, Camera.main.transform.position, ItemSoundVolume);
				AudioSource.PlayClipAtPoint (Tada, Camera.main.transform.position, ItemSoundVolume);
				Banner.SetActive (true);
						
			}
			// Runs after the clamp, so the final save shows as 24.
			ActualizarMarcador ();
		}
	}
	

	void ActualizarMarcador () {
		// The object is looked up by name on every save and must be called Camara and carry
		// Salvados.
		GameObject camara = GameObject.Find("Camara");
		Salvados salvados= camara.GetComponent<Salvados>();
		salvados.Hsalvados.text = contSaves.ToString();
	}

}
