/*
 * Keeps the life count of the line that enemies must not cross. Each Enemy that touches it costs a
 * life. When none are left, it plays the particle system tagged trans and a sound, then runs
 * GameOver 1.5 s later, which posts AcabaPartida8, shows the game-over camera and banner, and
 * stops the particles. Every frame Vidas mirrors contVidas in the life icons and, at zero or
 * below, destroys the six generators and every Enemy and Host object. HItems8 also lowers
 * contVidas directly.
 */
using UnityEngine;

public class LineBio8 : MonoBehaviour {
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
public GameObject Banner;
public GameObject camaraGameOver;
GameObject[] AllZombie;
GameObject[] AllHost;
int contSaves;
public AudioClip TransBomb;
public float ItemSoundVolume;
GameObject PartGrana;

	void Start () {
	}
	
	void Update () {

		// Icons are only ever switched off, so raising contVidas later does not show them again.
		Vidas ();
	}



	void OnTriggerEnter2D(Collider2D col){

		// Starting from 3, the third Enemy to enter brings the count to 0 and starts the game-over
		// sequence.
		if (col.gameObject.tag == "Enemy") {
			contVidas--;
			Debug.Log (contVidas);

			if (contVidas <= 0) {
				PartGrana=GameObject.FindGameObjectWithTag ("trans");
				PartGrana.GetComponent<ParticleSystem> ().Play ();
				AudioSource.PlayClipAtPoint(TransBomb, Camera.main.transform.position, ItemSoundVolume);
				// GameOver is called by name, so renaming the method breaks this delayed call.
				Invoke ("GameOver",1.5f);
			}
		}
	}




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
			Destroy (Gen1);
			Destroy (Gen2);
			Destroy (Gen3);
			Destroy (Gen4);
			Destroy (Gen5);
			Destroy (Gen6);
			
			// While the count stays at zero or below, this search runs every frame, so any Enemy
			// or Host spawned later is destroyed on the next frame.
			AllZombie=GameObject.FindGameObjectsWithTag ("Enemy");
			
			AllHost=GameObject.FindGameObjectsWithTag ("Host");
			
			for(int i=0; i<AllZombie.Length;i++){
				Destroy (AllZombie[i]);
				
			}
			
			
			for (int i=0; i<AllHost.Length; i++) {
				Destroy (AllHost[i]);
			}			


			// A count pushed below zero, for example by repeated host kills, is reset to 0 here.
			if (contVidas < 0) {
				contVidas = 0;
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
		NotificationCenter.DefaultCenter().PostNotification (this, "AcabaPartida8");
		camaraGameOver.SetActive (true);
		Banner.SetActive (true);		
		PartGrana=GameObject.FindGameObjectWithTag ("trans");
		PartGrana.GetComponent<ParticleSystem> ().Stop ();
	}
	
	void ActualizarMarcador () {
		GameObject camara = GameObject.Find("Camara");
		Salvados salvados= camara.GetComponent<Salvados>();
		salvados.Hsalvados.text = contSaves.ToString();
	}
	
}
