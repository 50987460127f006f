/*
 * Counts level-five hosts that reach this trigger and shows the count in the Salvados text on the
 * object named Camara. The tenth host plays a sound and shows Grana; the eighteenth ends the level
 * by removing the generators, enemies and hosts, posting AcabaPartida5 and showing the game-over
 * views.
 */
using UnityEngine;

public class LineHealth5 : MonoBehaviour {
	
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
	public AudioClip SGrana;
	
	private GameObject[] AllZombie;
	private GameObject[] AllHost;
	
	private int contSaves;
	
	
	
	void Start () {
		
	}
	
	void Update () {
		
	}
	
	void OnTriggerEnter2D (Collider2D col){
		
		if(col.gameObject.tag == "Host") {
			contSaves++;
			// The equality check means the Grana reveal happens once, at the tenth host.
			if (contSaves == 10) {
				AudioSource.PlayClipAtPoint (SGrana, Camera.main.transform.position, ItemSoundVolume);
				Grana.SetActive (true);
			}
			if (contSaves >= 18) {
				// The count is capped at 18, so the total on screen never goes past it.
				contSaves = 18 ;
				Destroy(Gen1);
				Destroy(Gen2);
				Destroy(Gen3);
				Destroy(Gen4);
				Destroy(Gen5);
				Destroy(Gen6);
				
				AllZombie = GameObject.FindGameObjectsWithTag ("Enemy"); 
				AllHost = GameObject.FindGameObjectsWithTag ("Host"); 
				
				for (int i = 0; i < AllZombie.Length; i++) {
					Destroy( AllZombie [i]);
				}
				for (int i = 0; i < AllHost.Length; i++) {
					Destroy( AllHost [i]);	
				}
				NotificationCenter.DefaultCenter().PostNotification(this, "AcabaPartida5"); 
				camaraGameOver.SetActive (true);

				AudioSource.PlayClipAtPoint (SoundTransport, Camera.main.transform.position, ItemSoundVolume);
				AudioSource.PlayClipAtPoint (Tada, Camera.main.transform.position, ItemSoundVolume);
				Banner.SetActive(true);
			}
			// This runs for every host, after any level end, so the final count is also shown.
			ActualizarMarcador();
		}
		
	}
	void ActualizarMarcador(){
		GameObject camara = GameObject.Find ("Camara");
		
		Salvados salvados = camara.GetComponent<Salvados> ();
		salvados.Hsalvados.text = contSaves.ToString ();
		
	}
}
