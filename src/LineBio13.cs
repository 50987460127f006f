/*
 * Keeps the contVidas life count, which HItems13 lowers on clicks and this trigger lowers on
 * Enemy-tagged contacts. Each frame, Vidas hides vida objects to match the count. Once the count
 * is zero or less, it destroys the Gen objects and every Enemy and Host object. A trigger hit that
 * reaches zero also plays the trans particles and schedules GameOver 1.5 s later.
 */
using UnityEngine;

public class LineBio13 : MonoBehaviour {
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
	int contSaves;


	/// <summary>
	/// Starts at three, one for each of vida, vida1 and vida2, which Vidas hides as the count
	/// falls.
	/// </summary>
	public int contVidas = 3;
	public AudioClip TransBomb;
	public float ItemSoundVolume;
	private GameObject PartGrana;
	// Use this for initialization
	void Start () {
		
	}

	// Update is called once per frame
	void Update () {
		Vidas();
	}


	void OnTriggerEnter2D ( Collider2D col)
	{
		
		if (col.gameObject.tag == "Enemy") {
			contVidas --;
			Debug.Log(contVidas);
			if (contVidas <= 0){
				PartGrana = GameObject.FindGameObjectWithTag("trans");
				PartGrana.GetComponent<ParticleSystem>().Play();
				AudioSource.PlayClipAtPoint(TransBomb, Camera.main.transform.position, ItemSoundVolume);
				// Invoke finds GameOver by its string name, so renaming the method stops the call
				// without a compile error. The trans particles keep playing for the 1.5 s until
				// GameOver stops them.
				Invoke("GameOver",1.5f);
			}	
		}
		
		
		
	}
	void Vidas (){
		if (contVidas == 2) {
			vida2.SetActive (false);
			
		}
		if (contVidas == 1) {
			vida2.SetActive (false);
			vida1.SetActive (false);
		}
		
		// Runs every frame while the count stays at or below zero, so Enemy and Host objects that
		// appear later are also destroyed on the next frame.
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
			AllZombie = GameObject.FindGameObjectsWithTag("Enemy");
			AllHost = GameObject.FindGameObjectsWithTag("Host");
			for (int n =0; n < AllZombie.Length; n++) {
				Destroy (AllZombie [n]);
			}
			
			for (int n =0; n < AllHost.Length; n++) {
				Destroy (AllHost [n]);
			}
			
			
			if (contVidas > 0) {
				contVidas--;
			} else if (contVidas < 0) {
				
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
			// Puntuacion13 observes AcabaPartida13 and uses it to store a new best score.
			NotificationCenter.DefaultCenter().PostNotification(this,"AcabaPartida13");
			camaraGameOver.SetActive (true);
			Banner.SetActive (true);
			PartGrana = GameObject.FindGameObjectWithTag("trans");
			PartGrana.GetComponent<ParticleSystem>().Stop();
			
	}
	void ActualizarMarcador (){
		GameObject camara = GameObject.Find("Camara");
		Salvados salvados = camara.GetComponent<Salvados>();
		salvados.Hsalvados.text = contSaves.ToString();
	}
}
