/*
 * Tracks lives for level 7 in the same way as the level-6 version. Enemies entering the trigger
 * cost a life, and HItems7 also lowers contVidas directly when a host is clicked. Vidas, run every
 * frame, hides life icons as the count drops. At zero it destroys the six spawners and every
 * "Enemy" and "Host" object. The trigger path then plays the "trans" particles and a sound and
 * calls GameOver after 1.5 s, posting "AcabaPartida7".
 */
using UnityEngine;

public class LineBio7 : MonoBehaviour {

	//Logica Game Over
	public GameObject Gen1;//Engendrar
	public GameObject Gen2;
	public GameObject Gen3;
	public GameObject Gen4;
	public GameObject Gen5;
	public GameObject Gen6;

	//Logica vidas
	
	public GameObject vida;
	public GameObject vida1;
	public GameObject vida2;
	public GameObject camaraGameOver;
	public GameObject Banner;
	public int contVidas=3;
	
	private GameObject[] AllZombie;
	private GameObject[] AllHost;
	
	private int contSaves;
	
	//LogicaVidas
	public AudioClip TransBomb;
	public float ItemSoundVolume;
	private GameObject PartGrana;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Polling every frame lets the icons react to changes made from outside, such as HItems7
		// lowering contVidas.
		Vidas();
	}

	//GameOver by Vidas
	void OnTriggerEnter2D(Collider2D col){
		if (col.gameObject.tag == "Enemy") {
			contVidas-=1;
			Debug.Log(contVidas);
			// Only the trigger path starts the particles and the delayed GameOver. A count that
			// reaches zero through HItems7 skips this step.
			if (contVidas <=0) {
				PartGrana = GameObject.FindGameObjectWithTag ("trans");
				PartGrana.GetComponent<ParticleSystem> ().Play ();
				AudioSource.PlayClipAtPoint (TransBomb, Camera.main.transform.position, ItemSoundVolume);
				Invoke ("GameOver", 1.5f);
			}
		}
	}
	
	void Vidas(){
		if (contVidas==2){
			vida2.SetActive(false);
		}
		if (contVidas==1){
			vida2.SetActive(false);
			vida1.SetActive(false);
		}
		// While lives stay at zero or below, this clears any newly spawned "Enemy" or "Host"
		// object on the next frame.
		if (contVidas<=0){
			vida2.SetActive(false);
			vida1.SetActive(false);
			vida.SetActive(false);
			Destroy(Gen1);
			Destroy(Gen2);
			Destroy(Gen3);
			Destroy(Gen4);
			Destroy(Gen5);
			Destroy(Gen6);
			AllZombie = GameObject.FindGameObjectsWithTag("Enemy"); 
			AllHost = GameObject.FindGameObjectsWithTag("Host"); 
			
			for (var i =0; i<AllZombie.Length; i++) { 
				Destroy(AllZombie[i]);
			}
			for (var j =0; j<AllHost.Length; j++) { 
				Destroy(AllHost[j]);
			}
			
			if (contVidas > 0){
				contVidas-=1;
			}
			else if (contVidas <0){
				// A negative count, possible after several enemy hits, is clamped to zero.
				contVidas=0;
				vida.SetActive(false);
				Destroy(Gen1);
				Destroy(Gen2);
				Destroy(Gen3);
				Destroy(Gen4);
				Destroy(Gen5);
				Destroy(Gen6);
			}
			vida.SetActive(false);
		}
	}
	public void GameOver(){
		NotificationCenter.DefaultCenter ().PostNotification(this,"AcabaPartida7");
		camaraGameOver.SetActive(true);
		Banner.SetActive(true);
		//Paramos sistema de particulas
		PartGrana=GameObject.FindGameObjectWithTag("trans");
		PartGrana.GetComponent<ParticleSystem>().Stop();
	}
	
	//Actualizar contador Salvados
	private void ActualizarMarcador() { 
		
		// Copies contSaves into the Hsalvados text of the Salvados component on the object named
		// "Camara".
		GameObject camara = GameObject.Find ("Camara");
		Salvados salvados = camara.GetComponent<Salvados>();
		salvados.Hsalvados.text = contSaves.ToString();
	}
}
