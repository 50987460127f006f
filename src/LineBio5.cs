/*
 * Keeps the level-five life count on the object named Zbio. Enemy-tagged colliders entering it,
 * and host taps in HItems5, lower contVidas, and Update redraws the three life icons from that
 * count every frame. When lives run out, the trigger starts a particle burst and a sound, and
 * GameOver runs 1.5 seconds later to post AcabaPartida5, show the game-over views and stop the
 * particles.
 */
using UnityEngine;

public class LineBio5 : MonoBehaviour {
	public int contVidas = 3;	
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
	
	private int contSaves;
	public AudioClip TransBomb;
	public float ItemSoundVolume;
	
	private GameObject PartGrana;
	
	void Start () {	
	
	}
	
	void Update () {
		Vidas ();
	}
	
	void OnTriggerEnter2D (Collider2D col){

		if(col.gameObject.tag == "Enemy") {
			contVidas--;
			Debug.Log(contVidas);
			if (contVidas <= 0){
				 PartGrana = GameObject.FindGameObjectWithTag ("trans");
				PartGrana.GetComponent<ParticleSystem>().Play();
				AudioSource.PlayClipAtPoint (TransBomb, Camera.main.transform.position, ItemSoundVolume);
				
				Invoke ("GameOver", 1.5f);
				
			}
		}
		
	}
	
	void Vidas(){								
		
		// Icons are hidden from the last one back: 2 hides vida2, 1 hides vida2 and vida1, and
		// zero or less hides all three.
		if (contVidas == 2) {
			vida2.SetActive (false);
		}
		if (contVidas == 1) {
			vida2.SetActive (false);
			vida1.SetActive (false);
		}	
		if (contVidas <=0) {
			vida2.SetActive (false);
			vida1.SetActive (false);
			vida.SetActive (false);
			Destroy (Gen1);
			Destroy (Gen2);
			Destroy (Gen3);
			Destroy (Gen4);
			Destroy (Gen5);
			Destroy (Gen6);
			
			// This search runs every frame while lives are at or below zero, so anything tagged
			// Enemy or Host that appears later is removed as well.
			AllZombie = GameObject.FindGameObjectsWithTag ("Enemy"); 
			AllHost = GameObject.FindGameObjectsWithTag ("Host"); 
						
			for (int i = 0; i < AllZombie.Length; i++) {
				Destroy( AllZombie [i]);
			}
			for (int i = 0; i < AllHost.Length; i++) {
				Destroy( AllHost [i]);	
			}
			if (contVidas > 0) {
				contVidas--;
			} else if (contVidas <0) {
				contVidas =0;
				vida.SetActive (false);
				Destroy (Gen1);
				Destroy (Gen2);
				Destroy (Gen3);
				Destroy (Gen4);
				Destroy (Gen5);
				Destroy (Gen6);
			}
			vida.SetActive (false);
			
		}
		
	}
	public void GameOver(){

		NotificationCenter.DefaultCenter().PostNotification(this, "AcabaPartida5"); 
		camaraGameOver.SetActive (true);
		Banner.SetActive(true);
	 
			PartGrana = GameObject.FindGameObjectWithTag ("trans");
			PartGrana.GetComponent<ParticleSystem>().Stop();
	}
	
	void ActualizarMarcador(){
		GameObject camara = GameObject.Find ("Camara");
		
		Salvados salvados = camara.GetComponent<Salvados> ();
		salvados.Hsalvados.text = contSaves.ToString ();
		
	}
}
