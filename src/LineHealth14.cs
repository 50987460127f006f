/*
 * Counts hosts that reach the rescue line in round 14 and shows the total through Salvados. Set
 * counts unlock the Grana, Flame and Ray objects with a sound. At 36 the round is won: the
 * generators and all Enemy and Host objects are destroyed, AcabaPartida14 is posted, and the
 * game-over camera and banner appear.
 */
using UnityEngine;

public class LineHealth14 : MonoBehaviour {

	public GameObject Gen1;
	public GameObject Gen2;
	public GameObject Gen3;
	public GameObject Gen4;
	public GameObject Gen5;
	public GameObject Gen6;
    public GameObject camaraGameOver;
    public GameObject Banner;
	public GameObject Grana;
	public GameObject Flame;
	public GameObject Ray;
	public AudioClip SGrana;
	
	private GameObject[] AllZombie;
	private GameObject[] AllHost;
	private int contSaves;
	
	public float ItemSoundVolume = 0.5f;
	public AudioClip SoundTransport;
	public AudioClip Tada;



	void Start ()
    {
		
	}
	
	// Update is called once per frame
	void Update ()
    {
		
	}

	void OnTriggerEnter2D(Collider2D col)
	{
		if (col.gameObject.tag == "Host" )
		{


			contSaves ++;
			
			// Each equality check fires once because the counter rises by one per host: the 10th
			// host unlocks Grana, the 20th Flame and the 34th Ray.
			if(contSaves == 10)
			{
			
				AudioSource.PlayClipAtPoint(SGrana, Camera.main.transform.position, ItemSoundVolume);
				Grana.SetActive(true);
			}
			
			if( contSaves == 20)
			{
				
				AudioSource.PlayClipAtPoint(SGrana, Camera.main.transform.position, ItemSoundVolume);
				Flame.SetActive(true);
			}
			
			if( contSaves == 34)
			{
				
				AudioSource.PlayClipAtPoint(SGrana, Camera.main.transform.position, ItemSoundVolume);
				Ray.SetActive(true);
			}
			
			if(contSaves >= 36)
			{
				// Clamping holds the shown count at 36, and this branch runs again for any host
				// that enters later.
				contSaves = 36;
				Destroy(Gen1);
				Destroy(Gen2);
				Destroy(Gen3);
				Destroy(Gen4);
				Destroy(Gen5);
				Destroy(Gen6);
				
				AllZombie = GameObject.FindGameObjectsWithTag("Enemy");
				AllHost = GameObject.FindGameObjectsWithTag("Host");
				for (int i = 0; i !=AllZombie.Length; i ++)
				{
					Destroy(AllZombie[i]);
				}
				
				for (int k = 0; k !=AllHost.Length; k ++)
				{
					Destroy(AllHost[k]);
				}
				
				NotificationCenter.DefaultCenter().PostNotification( this, "AcabaPartida14" );
				
				camaraGameOver.SetActive(true);
				AudioSource.PlayClipAtPoint(SoundTransport, Camera.main.transform.position, ItemSoundVolume);
				AudioSource.PlayClipAtPoint(Tada, Camera.main.transform.position, ItemSoundVolume);
				Banner.SetActive(true);
			}
		
			// Runs for every host, including the winning one, so the display ends at 36.
			ActualizarMarcador();
			
		}
	}
	
	void ActualizarMarcador()
	{
		GameObject camara = GameObject.Find("Camara");
		Salvados salvados = camara.GetComponent<Salvados> ();
		salvados.Hsalvados.text= contSaves.ToString();
	}
	
	
}
