/*
 * Counts Host-tagged objects entering this trigger. The 10th, 20th and 28th entries play a sound
 * and switch on Grana, Flame and Ray. At 34 it destroys the Gen objects and every Enemy and Host
 * object, posts AcabaPartida13 and shows the camera and banner. Every entry also refreshes the
 * Salvados counter.
 */
using UnityEngine;

public class LineHealth13 : MonoBehaviour {
	public GameObject Gen1;
	public GameObject Gen2;
	public GameObject Gen3;
	public GameObject Gen4;
	public GameObject Gen5;
	public GameObject Gen6;
	public GameObject camaraGameOver;
	public GameObject Banner;

	public AudioClip SoundTransport;
	public AudioClip Tada;
	public GameObject Grana;
	public GameObject Flame;
	public GameObject Ray;
	public AudioClip SGrana;
	public float ItemSoundVolume = 0.5f;

	GameObject[] AllZombie;
	GameObject[] AllHost;
	int contSaves;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnTriggerEnter2D ( Collider2D col)
	{
		if (col.gameObject.tag =="Host")
		{
			contSaves++;
			// Equality checks on a count that grows by one make each unlock fire once, on exactly
			// those entries.
			if (contSaves == 10){
				AudioSource.PlayClipAtPoint(SGrana, Camera.main.transform.position, ItemSoundVolume);
				Grana.SetActive(true);
			}
			if (contSaves == 20){
				AudioSource.PlayClipAtPoint(SGrana, Camera.main.transform.position, ItemSoundVolume);
				Flame.SetActive(true);
			}
			
			if (contSaves == 28){
				AudioSource.PlayClipAtPoint(SGrana, Camera.main.transform.position, ItemSoundVolume);
				Ray.SetActive(true);
			}
			// The count is held at 34, so any later Host entry raises it to 35 and runs this whole
			// ending again.
			if (contSaves >= 34) {
				contSaves = 34;
				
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
				NotificationCenter.DefaultCenter().PostNotification(this,"AcabaPartida13");
				camaraGameOver.SetActive (true);
				AudioSource.PlayClipAtPoint(SoundTransport, Camera.main.transform.position, ItemSoundVolume);
				AudioSource.PlayClipAtPoint(Tada, Camera.main.transform.position, ItemSoundVolume);
				Banner.SetActive (true);
				
				
				
				
			}
			ActualizarMarcador ();
		}
		
	}
	void ActualizarMarcador (){
		// Needs a scene object named Camara with a Salvados component. The text shown never goes
		// above 34.
		GameObject camara = GameObject.Find("Camara");
		Salvados salvados = camara.GetComponent<Salvados>();
		salvados.Hsalvados.text = contSaves.ToString();
	}
	
}
