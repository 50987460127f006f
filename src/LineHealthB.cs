using UnityEngine;
using UnityEngine.UI;//Liberia para que se reconozcan los textos de pantalla

/// <summary>
/// Counts Host-tagged arrivals; the tenth ends the round and clears the board.
/// </summary>
public class LineHealthB : MonoBehaviour {
	public GameObject Gen1; //colision de izquierda a centro bioseguridad
	public GameObject Gen2; //colision bioseguridad a derecha
	public GameObject Gen3; //para llegar a bioseguridad por arriba
	public GameObject Gen4; // no tocar bioseguridad por abajo izquierda
	public GameObject Gen5; // no tocar bioseguridad por abajo derecha
	public GameObject camaraGameOver; //prende al acabar la busqueda de personajes
	public GameObject Banner; //prende la bandera que muestra de que el personaje mato mucho
	
	public AudioClip SoundTransport; //sonido de transportado
	public AudioClip Tada; //sonido de volteado cuando terminas el juego
	
	
	GameObject[] AllZombie; //funcion con arreglo para mandar llamar a todos los zombies level healt
	GameObject[] AllHost; //funcion con arreglo para mandar llamar a todos los humanos socios
	public float ItemSoundVolume= 0.5f; // disminuye el sonido tada
	int contSaves; //variable para contar socios

	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
		
		
	}
	

	
	
	void OnTriggerEnter2D (Collider2D col)
	{
		if(col.gameObject.tag == "Host") { //si llega un personaje entonces que suba el contador de saved y valide el sonido
			
			contSaves ++; // el contador de socios se levanta
			
			if(contSaves >= 10) { //si hay 10 salvados entonces se lanza gameover
				contSaves=10; // solo serán los socios posibles de salvar, no mas personajes
				Destroy (Gen1); //eliminar las colisiones que impedian lanzar el gameover
				Destroy (Gen2);
				Destroy (Gen3);
				Destroy (Gen4);
				Destroy (Gen5);
				// FindGameObjectsWithTag returns only active objects, so inactive zombies or
				// humans are left in place.
				AllZombie = GameObject.FindGameObjectsWithTag("Enemy"); //destruye todos los zombies visibles
				AllHost = GameObject.FindGameObjectsWithTag ("Host");
				for (int i = 0; i < AllZombie.Length; i++) {
					Destroy(AllZombie[i]); //para destruir todos los zombies
				}
				for (int i = 0; i < AllHost.Length; i++) {
					Destroy(AllHost[i]); //para destruir todos los humanos
				}
				// PuntuacionB observes this name to save the best score and report it.
				NotificationCenter.DefaultCenter ().PostNotification (this, "AcabaPartidaB"); // pára la partida
				camaraGameOver.SetActive (true); //prende al acabar la busqueda de personajes
				// Both clips start together at the camera position.
				AudioSource.PlayClipAtPoint(SoundTransport, Camera.main.transform.position, ItemSoundVolume); //prende varios sonidos
				AudioSource.PlayClipAtPoint(Tada, Camera.main.transform.position, ItemSoundVolume);
				Banner.SetActive (true); //y levanta la bandera de que hizo mucho y se presentan las medallas

			}
			// Runs after the clamp, so the board shows at most 10.
			ActualizarMarcador(); // actualiza los valores de saved
		}
		
	}

	
	void ActualizarMarcador() { 
		// Needs an active object named exactly "Camara" with a Salvados component, or this throws.
		GameObject camara = GameObject.Find("Camara");
		Salvados salvados = camara.GetComponent<Salvados>();
		salvados.Hsalvados.text = contSaves.ToString();
	}
	
}
