/*
 * Counts Host-tagged objects entering this trigger as saves and shows the count on the Salvados
 * component of the object named "Camara". The sixth save plays SGrana and activates Grana. From
 * the twelfth save on, the six generators and every Enemy and Host object are destroyed,
 * "AcabaPartida2" is posted so Puntuacion2 can keep a new best, and the game-over camera, sounds
 * and banner appear.
 */
using UnityEngine;

public class LineHealth2 : MonoBehaviour {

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
	public GameObject Grana;
	public AudioClip SGrana;
	private GameObject[] AllZombie;
	private GameObject[] AllHost;
	int contSaves = 0;
	public float ItemSoundVolume = 0.5f;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter2D(Collider2D col){
		if (col.gameObject.tag == "Host") {
			contSaves++;
			if(contSaves==6)
         	{
				AudioSource.PlayClipAtPoint(SGrana, Camera.main.transform.position, ItemSoundVolume);
				Grana.SetActive(true);
			}
			// Holding the count at 12 keeps the shown number at 12 if more Host objects arrive
			// before they are destroyed.
			if (contSaves >= 12) {
				contSaves = 12;
					Destroy(Gen1);
					Destroy(Gen2);
					Destroy(Gen3);
					Destroy(Gen4);
					Destroy(Gen5);
					Destroy(Gen6);
				AllZombie = GameObject.FindGameObjectsWithTag("Enemy");                 
				AllHost = GameObject.FindGameObjectsWithTag("Host"); 

				for (int i = 0; i < AllZombie.Length; i++) {
						Destroy(AllZombie[i]);
				}

				for (int i = 0; i < AllHost.Length; i++) {
						Destroy(AllHost[i]);
				}	
					NotificationCenter.DefaultCenter().PostNotification (this,"AcabaPartida2");
					camaraGameOver.SetActive(true);
					AudioSource.PlayClipAtPoint(SoundTransport, Camera.main.transform.position, ItemSoundVolume);
				    AudioSource.PlayClipAtPoint(Tada, Camera.main.transform.position, ItemSoundVolume);
					Banner.SetActive (true);
				}
			ActualizarMarcador ();
		}
	
	}
		void ActualizarMarcador(){
		GameObject camara = GameObject.Find ("Camara");
		Salvados salvados = camara.GetComponent <Salvados> ();
		salvados.Hsalvados.text = contSaves.ToString ();
	}
}
