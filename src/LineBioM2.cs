/*
 * Tracks three lives for the second mode. Each object tagged "Enemy2" that reaches this zone takes
 * one life, and each HItemsM2 tap takes one too. Update maps the count to the three life icons
 * every frame. Once the count is 0 or less, it destroys the ten Gen objects and every "Enemy" and
 * "Enemy2" object, and it repeats this each frame while lives stay at or below 0.
 */
using UnityEngine;

public class LineBioM2 : MonoBehaviour {

	public GameObject Gen1;
	public GameObject Gen2;
	public GameObject Gen3;
	public GameObject Gen4;
	public GameObject Gen5;
	public GameObject Gen6;
	public GameObject Gen7;
	public GameObject Gen8;
	public GameObject Gen9;
	public GameObject Gen10;

	public GameObject vida;
	public GameObject vida1;
	public GameObject vida2;
	public int contVidas = 3;

	public GameObject camaraGameOver;
	public GameObject Banner;

	private GameObject[] AllZombie;
	private GameObject[] AllZombie2;

	private int contSaves;

	public AudioClip Tada;

	public float ItemSoundVolume = 0.5f; 
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		Vidas();
	}

	void OnTriggerEnter2D(Collider2D col) {


				if (col.gameObject.tag == "Enemy2"){
		
					contVidas--;
					
					Debug.Log(contVidas);
					
					// At 0 or below, the Tada clip plays and GameOver is scheduled through Invoke
					// instead of being called directly.
					if(contVidas<=0){
						AudioSource.PlayClipAtPoint(Tada, Camera.main.transform.position, ItemSoundVolume);
						Invoke ("GameOver",0.0f);

					   
						
					}
				}
		}

		void Vidas(){
			// The checks are independent, so a count of 1 also hides vida2. Two decrements within
			// one frame can skip the value 2.
			if (contVidas == 2){
				vida2.SetActive(false);
			}
			
			if (contVidas == 1){
				vida2.SetActive(false);
				vida1.SetActive(false);
			
			}
			
			if (contVidas<=0){
				
				
				vida2.SetActive(false);
				vida1.SetActive(false);
				vida.SetActive(false);
				
				Destroy (Gen1);
				Destroy (Gen2);
				Destroy (Gen3);
				Destroy (Gen4);
				Destroy (Gen5);
				Destroy (Gen6);
				Destroy (Gen7);
				Destroy (Gen8);
				Destroy (Gen9);
				Destroy (Gen10);
				
				AllZombie = GameObject.FindGameObjectsWithTag("Enemy2");

				for (var i = 0; i < (AllZombie.Length); i++) {
					
					Destroy (AllZombie[i]);
				}
				AllZombie2 = GameObject.FindGameObjectsWithTag("Enemy");
				
				for (var i = 0; i < (AllZombie2.Length); i++) {
					
					Destroy (AllZombie2[i]);
				}
				
				// A negative count, such as -1 after two hits in the same frame, is clamped back
				// to 0 here.
				if(contVidas>0){
					contVidas--;
				}else if(contVidas<0){
					contVidas=0;
					
					vida.SetActive(false);
					
					Destroy (Gen1);
					Destroy (Gen2);
					Destroy (Gen3);
					Destroy (Gen4);
					Destroy (Gen5);
					Destroy (Gen6);
					Destroy (Gen7);
					Destroy (Gen8);
					Destroy (Gen9);
					Destroy (Gen10);
					
				}
				
				vida.SetActive(false);	
				
			}	
		}

	public void  GameOver() {


		NotificationCenter.DefaultCenter().PostNotification(this, "AcabaPartidaM2");

		camaraGameOver.SetActive(true);
		Banner.SetActive(true);
	}


	/// <summary>
	/// Requires an object named exactly "Camara" that carries a Salvados component.
	/// </summary>
	void ActualizarMarcador(){
		GameObject  camara = GameObject.Find("Camara");
		Salvados salvados = camara.GetComponent<Salvados>();	

		salvados.Hsalvados.text = contSaves.ToString();

	}
}
