/*
 * Counts hostages tagged "Host" that reach this zone and shows the count on the Salvados label of
 * "Camara" after each one. The tenth save ends the round. The five Gen objects and every "Enemy"
 * and "Host" object are destroyed, and "AcabaPartidaB" is posted, which PuntuacionM2 observes to
 * store the record and report the score. The game over camera, two clips and the banner follow.
 */
using UnityEngine;

public class LineHealthM2 : MonoBehaviour {

	public GameObject Gen1;
	public GameObject Gen2;
	public GameObject Gen3;
	public GameObject Gen4;
	public GameObject Gen5;

	public GameObject camaraGameOver;
	public GameObject Banner;
	public AudioClip SoundTransport;
	public AudioClip Tada;
	
	private GameObject[] AllZombie;
	private GameObject[] AllHost;
	
	private int contSaves;

	public float ItemSoundVolume = 0.5f; 
	
	void Start () {
	
	}
	
	void Update () {

	}
	
	void OnTriggerEnter2D(Collider2D col) {

				if (col.gameObject.tag == "Host"){		
		
					contSaves++;
					// Clamped at 10, so a save after the round has ended still shows 10.
					if(contSaves >= 10){
						contSaves = 10;
						
						Destroy (Gen1);
						Destroy (Gen2);
						Destroy (Gen3);
						Destroy (Gen4);
						Destroy (Gen5);
						
						AllZombie = GameObject.FindGameObjectsWithTag("Enemy");
						AllHost = GameObject.FindGameObjectsWithTag("Host");
						for (var i = 0; i < (AllZombie.Length); i++) {
							
							Destroy (AllZombie[i]);
						}
						for (var i = 0; i < (AllHost.Length); i++) {
							
							Destroy (AllHost[i]);
						}
						
						
						NotificationCenter.DefaultCenter().PostNotification(this, "AcabaPartidaB");
						
						camaraGameOver.SetActive(true);
						
						AudioSource.PlayClipAtPoint(SoundTransport, Camera.main.transform.position, ItemSoundVolume);
						
						AudioSource.PlayClipAtPoint(Tada, Camera.main.transform.position, ItemSoundVolume);
						Banner.SetActive(true);
				}

					ActualizarMarcador();
		}
	}

	void ActualizarMarcador(){
		GameObject  camara = GameObject.Find("Camara");
		Salvados salvados = camara.GetComponent<Salvados>();	
		
		salvados.Hsalvados.text = contSaves.ToString();
		
	}
}
