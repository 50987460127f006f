/*
 * Counts lives lost to objects tagged Enemy entering this trigger and ends the round at zero.
 * Update runs Vidas each frame to match the heart icons to contVidas and, at zero or below,
 * destroy the Gen objects and everything tagged Enemy or Host. The hit that reaches zero plays the
 * particles on the object tagged trans and schedules GameOver 1.5 seconds later, which posts
 * AcabaPartida9, shows the game-over camera and banner, and stops those particles.
 */
using UnityEngine;
using UnityEngine.UI;

public class LineBio9 : MonoBehaviour {
	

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

	GameObject[] AllZombie;
	GameObject[] AllHost;
	
	/// <summary>
	/// Starts at 3: hits take it to 2, 1, then 0, hiding vida2, then also vida1, then also vida.
	/// </summary>
	public int contVidas = 3;
	int contSaves;
	
	public AudioClip TransBomb;
	public float ItemSoundVolume;
	GameObject PartGrana;

	void Start () {
	
	}
	
	void Update () {
		Vidas ();	
	}
	
	void OnTriggerEnter2D (Collider2D col)
	{
		if(col.gameObject.tag == "Enemy") {
			contVidas --;
			Debug.Log (contVidas);
			if(contVidas <= 0){
				PartGrana = GameObject.FindGameObjectWithTag("trans");
				PartGrana.GetComponent<ParticleSystem> ().Play ();
				AudioSource.PlayClipAtPoint(TransBomb, Camera.main.transform.position, ItemSoundVolume);
				// GameOver is called by its name as a string, so renaming the method breaks this
				// delayed call.
				Invoke("GameOver", 1.5f);
			}
		}
		
	}
	
	void Vidas() {
		if (contVidas == 2) {
			vida2.SetActive(false);
		}
		if (contVidas == 1) {
			vida2.SetActive(false);
			vida1.SetActive(false);
		}
		if(contVidas <= 0) {
			vida2.SetActive(false);
			vida1.SetActive(false);
			vida.SetActive(false);
			Destroy (Gen1);
			Destroy (Gen2);
			Destroy (Gen3);
			Destroy (Gen4);
			Destroy (Gen5);
			Destroy (Gen6);
			// The search repeats every frame while lives are at zero, so any tagged object that
			// appears later is also removed.
			AllZombie = GameObject.FindGameObjectsWithTag("Enemy");
			AllHost = GameObject.FindGameObjectsWithTag ("Host");
			for (int i = 0; i < AllZombie.Length; i++) {
				Destroy(AllZombie[i]); //para destruir todos los zombies
			}
			for (int i = 0; i < AllHost.Length; i++) {
				Destroy(AllHost[i]); //para destruir todos los humanos
			}
			if (contVidas > 0) {
				contVidas--;
			}
			else if (contVidas < 0) {
				contVidas=0;
				vida.SetActive(false);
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
		NotificationCenter.DefaultCenter ().PostNotification (this, "AcabaPartida9");
		camaraGameOver.SetActive (true);
		Banner.SetActive (true);
		PartGrana = GameObject.FindGameObjectWithTag ("trans");
		PartGrana.GetComponent<ParticleSystem> ().Stop ();
	}
	
	void ActualizarMarcador() {
		GameObject camara = GameObject.Find("Camara");
		Salvados salvados = camara.GetComponent<Salvados>();
		salvados.Hsalvados.text = contSaves.ToString();
	}
	
}
