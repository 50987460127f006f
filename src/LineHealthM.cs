/*
 * Counts rescued hosts. Each "Host"-tagged collider that enters this trigger adds one to contSaves
 * and refreshes the "Camara" saved-counter label. On the tenth arrival it ends the match: it
 * destroys the five generators and every "Enemy" and "Host" object, posts "AcabaPartidaM", shows
 * the game-over camera and banner, and plays two sounds.
 */
using UnityEngine;

public class LineHealthM : MonoBehaviour {
	 
	public GameObject Gen1;
	public GameObject Gen2;
	public GameObject Gen3;
	public GameObject Gen4;
	public GameObject Gen5;
	
	public GameObject camaraGameOver;
	public GameObject Banner;
	
	public AudioClip SoundTransport;
	
	public AudioClip Tada;
	
	GameObject[] AllZombie, AllHost;
	int contSaves=0;
	public float ItemSoundVolume = 0.5f;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnTriggerEnter2D (Collider2D col)
	{
		if (col.gameObject.tag == "Host")
				  
		{
			
			contSaves++;
			
			
			// The check uses >= with a clamp, so any arrival past ten also displays 10. For
			// example, an eleventh host is counted as 11 and then set back to 10.
			if(contSaves>=10)
			{
				contSaves=10;
				Destroy(Gen1);
				Destroy(Gen2);
				Destroy(Gen3);
				Destroy(Gen4);
				Destroy(Gen5);
			
				AllZombie = GameObject.FindGameObjectsWithTag("Enemy");
				AllHost = GameObject.FindGameObjectsWithTag("Host");
				
				for ( int i = 0; i < AllZombie.Length; i++)
				Destroy (AllZombie[i]);
				
				
				for ( int i = 0; i < AllHost.Length; i++)
				Destroy (AllHost[i]);
				
				NotificationCenter.DefaultCenter().PostNotification(this, "AcabaPartidaM");
				
				camaraGameOver.SetActive(true);
				
				AudioSource.PlayClipAtPoint (SoundTransport, Camera.main.transform.position, ItemSoundVolume);
				
				AudioSource.PlayClipAtPoint (Tada, Camera.main.transform.position, ItemSoundVolume);

				
				Banner.SetActive(true); 
				
				
			}
			
			// This runs for every host, including the tenth, so the label reads 10 even after the
			// end-of-match block.
			ActualizarMarcador();
		
					
			}
			

		
	}
	
	
	
	 
	  private void ActualizarMarcador() //cuadro de texto superior izquierda contador de salvados
	{
		GameObject camara= GameObject.Find("Camara");
		Salvados salvados= camara.GetComponent<Salvados>();
		
			salvados.Hsalvados.text=contSaves.ToString() ;
	}
}
