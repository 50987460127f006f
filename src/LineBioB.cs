using UnityEngine;
using UnityEngine.UI;//Liberia para que se reconozcan los textos de pantalla

/// <summary>
/// Hearts for the bio round. Each Enemy-tagged collider entering this trigger costs one, and at
/// zero the round ends.
/// </summary>
public class LineBioB : MonoBehaviour {
	public GameObject Gen1; //colision de izquierda a centro bioseguridad
	public GameObject Gen2; //colision bioseguridad a derecha
	public GameObject Gen3; //para llegar a bioseguridad por arriba
	public GameObject Gen4; // no tocar bioseguridad por abajo izquierda
	public GameObject Gen5; // no tocar bioseguridad por abajo derecha
	public GameObject Gen6; // colision superior entre socios bio


	public GameObject vida; //vida en corazones
	public GameObject vida1; 
	public GameObject vida2;
	public GameObject camaraGameOver; //prende al acabar los corazones en bioseguridad
	public GameObject Banner; //prende la bandera que muestra de que el personaje mato mucho

	GameObject[] AllZombie; //llama a los zombies
	GameObject[] AllHost; //llama a los humanos socios

	public int contVidas = 3; // contador de vidas para gameover
	int contSaves; // variable vacia

	public AudioClip Tada; //sonido para decir que el personaje acumulo muchos golpes
	public float ItemSoundVolume= 0.5f; //cambia el sonido del tada

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Runs every frame, so once hearts hit zero the cleanup below repeats and also removes
		// zombies and humans spawned later.
		Vidas (); //funcion si se entra a bioseguridad
	}

	void OnTriggerEnter2D (Collider2D col)
	{
		if(col.gameObject.tag == "Enemy") { // al llegar bioseguridad el zombie descontara contVidas
			contVidas --;
			Debug.Log (contVidas);
			if(contVidas <= 0){ //si ya no tiene vidas entonces que suene el tada
				AudioSource.PlayClipAtPoint(Tada, Camera.main.transform.position, ItemSoundVolume); //sonido de tada
				// Invoke finds GameOver by name, so renaming it breaks this with no compile error.
				Invoke("GameOver", 0f); // que prenda game over con el Tada

			}
		}
		
	}
	
	void Vidas() {
		if (contVidas == 2) {   //contVida agarrará el valor de -1 para las vidas en bioseguridad
			vida2.SetActive(false); // cuando lleguen 2 vidas corazón se apaga

		}
		if (contVidas == 1) {
			vida2.SetActive(false); //cuando quede una solo corazon se apaga
			vida1.SetActive(false);

		}
		if(contVidas <= 0) { //función que apaga los corazones, destruye las colisiones, prende gameover
			vida2.SetActive(false);
			vida1.SetActive(false);
			vida.SetActive(false); // desactiva los corazones en caso de que el jugador lo aguante
			// destruye todo lo que impida el gameover, necesita remover las colisiones y babosear todo lo de la pantalla

			Destroy (Gen1);
			Destroy (Gen2);
			Destroy (Gen3);
			Destroy (Gen4);
			Destroy (Gen5);
			Destroy (Gen6);
			// Found by tag on each call, so only objects tagged exactly "Enemy" and "Host" are
			// cleared.
			AllZombie = GameObject.FindGameObjectsWithTag("Enemy");
			AllHost = GameObject.FindGameObjectsWithTag ("Host");
			for (int i = 0; i < AllZombie.Length; i++) {
				Destroy(AllZombie[i]); //para destruir todos los zombies
			}
			for (int i = 0; i < AllHost.Length; i++) {
				Destroy(AllHost[i]); //para destruir todos los humanos
			}
			if (contVidas > 0) { // cosas que deberian no pasar nunca
				contVidas--;
			}
			else if (contVidas < 0) {
				// A count pushed below zero by further arrivals is clamped back to 0.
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
	public void GameOver(){ // termina el juego
		// PuntuacionB observes this name to save the best score and report to the leaderboard.
		NotificationCenter.DefaultCenter ().PostNotification (this, "AcabaPartidaB"); //acaba la partida
		camaraGameOver.SetActive (true); //prende al acabar los corazones en bioseguridad
		Banner.SetActive (true); //prende la bandera que muestra de que el personaje mato mucho
	}
	
	void ActualizarMarcador() { //no se ocupa
		GameObject camara = GameObject.Find("Camara");
		Salvados salvados = camara.GetComponent<Salvados>();
		salvados.Hsalvados.text = contSaves.ToString();
	}

}
