/*
 * Tracks lives for the object named "Zbio", which HItems2 finds by that name. Each Enemy-tagged
 * collider entering its trigger takes a life, and HItems2 taps lower contVidas directly. Each
 * frame Vidas hides life icons to match contVidas and, at 0 or below, destroys the six generators
 * and every Enemy and Host object. When a trigger hit leaves no lives, the particle system on the
 * "trans"-tagged object plays and GameOver runs 1.5 s later to post "AcabaPartida2", show the
 * game-over camera and banner, and stop the particles.
 */
using UnityEngine;

public class LineBio2 : MonoBehaviour {

	public GameObject Gen1;
	public GameObject Gen2;
	public GameObject Gen3;
	public GameObject Gen4;
	public GameObject Gen5;
	public GameObject Gen6;
	public GameObject vida;
	public GameObject vida1;
	public GameObject vida2;
	public GameObject camaraGameOver;
	public GameObject Banner;
	private GameObject[] AllZombie;
	private GameObject[] AllHost;
	int contSaves = 0;
	public int contVidas = 3;
	public AudioClip TransBomb;
	public float ItemSoundVolume;
	private GameObject PartGrana;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		Vidas ();

	}

	void OnTriggerEnter2D(Collider2D col){
		if (col.gameObject.tag == "Enemy") {
			contVidas--;
			Debug.Log (contVidas);
			if (contVidas <= 0) {
				PartGrana = GameObject.FindGameObjectWithTag ("trans");
				PartGrana.GetComponent<ParticleSystem> ().Play();
				AudioSource.PlayClipAtPoint (TransBomb, Camera.main.transform.position, ItemSoundVolume);
				Invoke ("GameOver", 1.5f);
			}
		}
	}

	/// <summary>
	/// Icon checks are cumulative, so at 1 both vida2 and vida1 are hidden; because this runs every
	/// frame, the sweep repeats while lives stay at 0, also removing items spawned later.
	/// </summary>
	void Vidas(){
		if (contVidas == 2) {
			vida2.SetActive (false);
		}
		if (contVidas == 1) {
			vida2.SetActive (false);
			vida1.SetActive (false);
		}
		if (contVidas <= 0) {
			vida2.SetActive (false);
			vida1.SetActive (false);
			vida.SetActive (false);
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

			if (contVidas > 0) 
				contVidas--;
			else if(contVidas<0){
				contVidas=0;
				vida.SetActive(false);
				Destroy(Gen1);
				Destroy(Gen2);
				Destroy(Gen3);
				Destroy(Gen4);
				Destroy(Gen5);
				Destroy(Gen6);
			}

			vida.SetActive (false);
			
		}

	}

	public void GameOver(){
		NotificationCenter.DefaultCenter().PostNotification (this,"AcabaPartida2");
		camaraGameOver.SetActive(true);
		Banner.SetActive (true);	
		PartGrana = GameObject.FindGameObjectWithTag ("trans");
		PartGrana.GetComponent<ParticleSystem> ().Stop();
		}

	void ActualizarMarcador(){
		GameObject camara = GameObject.Find ("Camara");
		Salvados salvados = camara.GetComponent <Salvados> ();
		salvados.Hsalvados.text = contSaves.ToString ();
	}
}
