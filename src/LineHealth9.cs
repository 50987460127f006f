/*
 * Counts objects tagged Host that enter this trigger and shows the count on the Salvados component
 * of the object named Camara after each one. Saves 10 and 22 play SGrana and switch on Grana, and
 * save 18 plays it and switches on Flame. At 26 the count is held at 26, the Gen objects and
 * everything tagged Enemy or Host are destroyed, and AcabaPartida9 is posted so Puntuacion9 can
 * store a new best score. The game-over camera, both sounds and the banner then appear.
 */
using UnityEngine;
using UnityEngine.UI;//se agrega codigo para utilizar GameObjects de tipo UI

public class LineHealth9 : MonoBehaviour {
	public GameObject Gen1;
	public GameObject Gen2;
	public GameObject Gen3;
	public GameObject Gen4;
	public GameObject Gen5;
	public GameObject Gen6;
	public GameObject camaraGameOver;
	public GameObject Banner;
	
	public AudioClip SoundTransport;
	public float ItemSoundVolume= 0.5f;

	public AudioClip Tada;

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


	void OnTriggerEnter2D (Collider2D col)
	{
		if(col.gameObject.tag == "Host") {

			contSaves ++;
			if (contSaves == 10 || contSaves == 22){
				AudioSource.PlayClipAtPoint(SGrana, Camera.main.transform.position, ItemSoundVolume);
				Grana.SetActive(true);
			}
			if(contSaves == 18){
				AudioSource.PlayClipAtPoint(SGrana, Camera.main.transform.position, ItemSoundVolume);
				Flame.SetActive(true);
			}
			
			if(contSaves >= 26) {
				// Caps the count at 26 for any further Host that enters.
				contSaves=26;
				Destroy (Gen1);
				Destroy (Gen2);
				Destroy (Gen3);
				Destroy (Gen4);
				Destroy (Gen5);
				Destroy (Gen6);
				AllZombie = GameObject.FindGameObjectsWithTag("Enemy");
				AllHost = GameObject.FindGameObjectsWithTag ("Host");
				for (int i = 0; i < AllZombie.Length; i++) {
					Destroy(AllZombie[i]); //para destruir todos los zombies
				}
				for (int i = 0; i < AllHost.Length; i++) {
					Destroy(AllHost[i]); //para destruir todos los humanos
				}
				NotificationCenter.DefaultCenter ().PostNotification (this, "AcabaPartida9");
				camaraGameOver.SetActive (true);
				AudioSource.PlayClipAtPoint(SoundTransport, Camera.main.transform.position, ItemSoundVolume);
				AudioSource.PlayClipAtPoint(Tada, Camera.main.transform.position, ItemSoundVolume);
				Banner.SetActive (true);
			}
			// Runs for every Host, including the one that ends the round, so the board shows the
			// final count.
			ActualizarMarcador();
		}
		
	}
	
	void ActualizarMarcador() {
		GameObject camara = GameObject.Find("Camara");
		Salvados salvados = camara.GetComponent<Salvados>();
		salvados.Hsalvados.text = contSaves.ToString();
	}

}
