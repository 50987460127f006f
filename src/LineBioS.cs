/*
 * Tracks lives for a line that enemies cross. Each Enemy-tagged contact costs one of three lives,
 * and at zero a sound plays and GameOver posts AcabaPartidaS and shows the game-over view. Update
 * calls Vidas every frame to hide life icons to match the count. Once lives run out, Vidas also
 * keeps destroying the four generators and every Enemy- and Host-tagged object it finds.
 */
using UnityEngine;

public class LineBioS : MonoBehaviour {
	
	/// <summary>
	/// Starts at 3; vida, vida1 and vida2 are the three icons that Vidas hides as the count falls.
	/// </summary>
	public int contVidas = 3;
	public GameObject Gen1;
	public GameObject Gen2;
	public GameObject Gen3;
	public GameObject Gen4;

	public GameObject vida;
	public GameObject vida1;
	public GameObject vida2;

	public GameObject camaraGameOver;
	public GameObject Banner;
	
	GameObject [] AllZombie ;
	GameObject [] AllHost ;

	public AudioClip Tada;

	public float ItemSoundVolume = 0.5f;	

	private int contSaves;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		 Vidas();
	}
	
	void OnTriggerEnter2D (Collider2D col)
	{   
		
		if (col.gameObject.tag=="Enemy")
		{
			contVidas --;
			Debug.Log(contVidas);
			
			if (contVidas <=0) {

				AudioSource.PlayClipAtPoint(Tada, Camera.main.transform.position, ItemSoundVolume);

				// A zero delay still defers GameOver through Invoke rather than calling it inline.
				Invoke("GameOver", 0 );
			}
			
		
		}
	}
	 void Vidas() {

		if (contVidas == 2) {
			vida2.SetActive(false);
		}

		if (contVidas == 1) {
			vida2.SetActive(false);
			vida1.SetActive(false);
		}

		if (contVidas <=0) {
			vida2.SetActive(false);
			vida1.SetActive(false);
			vida.SetActive(false);
			Destroy(Gen1);
			Destroy(Gen2);		
			Destroy(Gen3);
			Destroy(Gen4);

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

			if(contVidas>0)
			{
				contVidas--;
				
			}
			else if(contVidas<0)
			{
				
				// Example: a fourth hit takes the count from 0 to -1, and this sets it back to 0.
				contVidas=0;
				vida.SetActive(false);
				Destroy(Gen1);
				Destroy(Gen2);		
				Destroy(Gen3);
				Destroy(Gen4);
				
			}
			

			vida.SetActive(false);
	}
	
	
}



	/// <summary>
	/// Posts AcabaPartidaS and shows the game-over view and banner.
	/// </summary>
	public void GameOver()
	{
		
		
		NotificationCenter.DefaultCenter().PostNotification(this, "AcabaPartidaS");
		camaraGameOver.SetActive(true);
		Banner.SetActive(true);
		
	}

	/// <summary>
	/// Looks up the object named Camara on each call and writes contSaves into its Salvados label.
	/// </summary>
	void ActualizarMarcador() {
		GameObject camara = GameObject.Find("Camara");
		Salvados salvados = camara.GetComponent<Salvados>();
		salvados.Hsalvados.text = contSaves.ToString();

	}
}
