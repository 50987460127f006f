/*
 * Counts Host-tagged objects that reach this trigger and shows the tally on the Salvados label.
 * The tenth save ends the run: it destroys the five generators and every Enemy- and Host-tagged
 * object, posts AcabaPartidaS, shows the game-over camera and banner, and plays two sounds.
 */
using UnityEngine;

public class LineHealthS : MonoBehaviour {
	
	private int contSaves;
	public GameObject Gen1;
	public GameObject Gen2;
	public GameObject Gen3;
	public GameObject Gen4;
	public GameObject Gen5;
	
	public GameObject camaraGameOver;
	public GameObject Banner;
	public AudioClip SoundTransport;
	public AudioClip Tada;
	
	GameObject [] AllZombie ;
	GameObject [] AllHost ;

	public float ItemSoundVolume = 0.5f;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {}
	
	void OnTriggerEnter2D (Collider2D col)
	{   
		
		if (col.gameObject.tag=="Host")
		{
			contSaves ++;
			
			// Clamped at 10 so the label never shows more; for example, the tenth host sets 10 and
			// triggers the ending.
			if (contSaves >=10) {

				contSaves = 10;

					Destroy(Gen1);
					Destroy(Gen2);		
					Destroy(Gen3);
					Destroy(Gen4);
					Destroy(Gen5);

				 AllZombie = GameObject.FindGameObjectsWithTag("Enemy");
				 AllHost = GameObject.FindGameObjectsWithTag("Host");
				
				for(int i=0; i<AllZombie.Length; i++)
				{
					Destroy(AllZombie[i]);
					
				}	
				for(int i=0; i<AllHost.Length; i++)
				{
					Destroy(AllHost[i]);
					
				}	
				NotificationCenter.DefaultCenter().PostNotification(this, "AcabaPartidaS");
				camaraGameOver.SetActive(true);
				AudioSource.PlayClipAtPoint(SoundTransport, Camera.main.transform.position, ItemSoundVolume);
				AudioSource.PlayClipAtPoint(Tada, Camera.main.transform.position, ItemSoundVolume);
				Banner.SetActive(true);
			}
			// Runs after the ending too, so the label shows the final 10.
			ActualizarMarcador();
		}
	}
	
	void ActualizarMarcador() {
		GameObject camara = GameObject.Find("Camara");
		Salvados salvados = camara.GetComponent<Salvados>();
		salvados.Hsalvados.text = contSaves.ToString();
	}
}
