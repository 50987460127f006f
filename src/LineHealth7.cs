using UnityEngine;

/// <summary>
/// Counts hosts that reach this trigger in level 7. The 10th save plays a sound and enables the
/// grenade object, and the 15th enables the flame object. At 22 saves the level ends as a win:
/// spawners, enemies and hosts are destroyed and "AcabaPartida7" is posted. The end camera, sounds
/// and banner follow. After every save, the count is written to the Salvados counter on "Camara".
/// </summary>
public class LineHealth7 : MonoBehaviour {

	//Logica Game Over
	public GameObject Gen1;//Engendrar
	public GameObject Gen2;
	public GameObject Gen3;
	public GameObject Gen4;
	public GameObject Gen5;
	public GameObject Gen6;
	public GameObject camaraGameOver;
	public GameObject Banner;
	public AudioClip SoundTransport;
	public AudioClip Tada;
	public float ItemSoundVolume=0.5f;

	public GameObject Grana;
	public GameObject Flame;

	public AudioClip SGrana;

	private GameObject[] AllZombie;
	private GameObject[] AllHost;
	
	private int contSaves;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnTriggerEnter2D(Collider2D col){
		if (col.gameObject.tag == "Host"){
			contSaves += 1;

			//Obtenemos Biosaves para dar Granada
			if (contSaves==10){
				AudioSource.PlayClipAtPoint(SGrana, Camera.main.transform.position, ItemSoundVolume);
				Grana.SetActive(true);
			}
			//Obtenemos Biosaves para dar Lanzallamas
			if (contSaves==15){
				AudioSource.PlayClipAtPoint(SGrana, Camera.main.transform.position, ItemSoundVolume);
				Flame.SetActive(true);
			}			
			// The count is clamped at 22. A host arriving after the win makes it 23, is pulled
			// back to 22 and repeats the win sequence.
			if (contSaves >=22){
				contSaves = 22;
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
				// "AcabaPartida7" is the message Puntuacion7 listens for to store a new best
				// score.
				NotificationCenter.DefaultCenter ().PostNotification(this,"AcabaPartida7");
				camaraGameOver.SetActive(true);
				AudioSource.PlayClipAtPoint(SoundTransport, Camera.main.transform.position, ItemSoundVolume);
				AudioSource.PlayClipAtPoint(Tada, Camera.main.transform.position, ItemSoundVolume);
				Banner.SetActive(true);
			}
			ActualizarMarcador();
		}
	}
	//Actualizar contador Salvados
	private void ActualizarMarcador() { 
		
		GameObject camara = GameObject.Find ("Camara");
		Salvados salvados = camara.GetComponent<Salvados>();
		salvados.Hsalvados.text = contSaves.ToString();
	}
}
