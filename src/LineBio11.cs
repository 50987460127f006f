/*
 * Keeps the lives for this level. Each "Enemy"-tagged object that touches this trigger costs one
 * life, and Vidas syncs the icons every frame. At zero the board is cleared, a particle effect and
 * sound play, and GameOver runs 1.5 s later. GameOver posts "AcabaPartida11" and shows the
 * game-over view.
 */
using UnityEngine;

public class LineBio11 : MonoBehaviour {
	public GameObject Gen1;
	public GameObject Gen2;
	public GameObject Gen3;
	public GameObject Gen4;
	public GameObject Gen5;
	public GameObject Gen6;
	public GameObject vida;
	public GameObject vida1;
	public GameObject vida2;
	public int contVidas = 3;
	public GameObject camaraGameOver;
	public GameObject Banner;
	private int contSaves;
	GameObject[] AllZombie;
	GameObject[] AllHost;
	public AudioClip TransBomb;
	public float ItemSoundVolume;
	private GameObject PartGrana;

	void Start () {
	}

	void Update () {
		Vidas ();
	}
	void OnTriggerEnter2D(Collider2D col) {
		if (col.gameObject.tag == "Enemy") {
			contVidas--;
			Debug.Log(contVidas);
			if (contVidas <= 0) {
				PartGrana = GameObject.FindGameObjectWithTag("trans");
				PartGrana.GetComponent<ParticleSystem> ().Play ();
				AudioSource.PlayClipAtPoint (TransBomb, 
					Camera.main.transform.position, ItemSoundVolume);
				// The delay lets the "trans" particle effect play before GameOver stops it.
				Invoke ("GameOver", 1.5F);
			}
				
		}
	}
	/// <summary>
	/// Called from Update. Once contVidas is at or below zero, the generators and every "Enemy" and
	/// "Host" object are destroyed again on each frame.
	/// </summary>
	void Vidas(){
		if (contVidas == 2) {
			vida2.SetActive (false);
		}
		if (contVidas == 1) {
			vida2.SetActive (false);
			vida1.SetActive (false);
		}
		if (contVidas <= 0 )
		{
			vida2.SetActive (false);
			vida1.SetActive (false);
			vida.SetActive (false);
			Destroy (Gen1);
			Destroy (Gen2);
			Destroy (Gen3);
			Destroy (Gen4);
			Destroy (Gen5);
			Destroy (Gen6);
			AllZombie = GameObject.FindGameObjectsWithTag ("Enemy");
			AllHost = GameObject.FindGameObjectsWithTag ("Host");
			for(int i =0;i < AllZombie.Length;i++)
				Destroy (AllZombie[i]);
			for (int i = 0; i < AllHost.Length; i++)
				Destroy (AllHost [i]);

			if (contVidas > 0)
			contVidas--;
			else if(contVidas < 0) {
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
		NotificationCenter.DefaultCenter().PostNotification(this,"AcabaPartida11");
		camaraGameOver.SetActive (true);
		Banner.SetActive (true);
		PartGrana = GameObject.FindGameObjectWithTag("trans");
		PartGrana.GetComponent<ParticleSystem> ().Stop ();


	}
	/// <summary>
	/// Writes contSaves into the Hsalvados text of the Salvados component on the object named
	/// "Camara".
	/// </summary>
	void ActualizarMarcador(){
		GameObject camara = GameObject.Find ("Camara");
		Salvados salvados = camara.GetComponent<Salvados> ();
		salvados.Hsalvados.text = contSaves.ToString();
	}

}
