/*
 * Tracks lives for round 15 on a line that enemies cross. Enemy-tagged colliders that enter the
 * trigger cost a life, and HItems15 also lowers the public contVidas when a host is tapped. At
 * zero or below, the trigger starts the trans-tagged particle system, plays a sound and schedules
 * GameOver after 1.5 seconds. Update calls Vidas each frame to hide life icons and clear the
 * scene.
 */
using UnityEngine;

public class LineBio15 : MonoBehaviour {

	public GameObject Gen1;
	public GameObject Gen2;
	public GameObject Gen3;
	public GameObject Gen4;
	public GameObject Gen5;
	public GameObject Gen6;
	public GameObject vida;
	public GameObject vida1;
	public GameObject vida2;
    public GameObject camaraGameOver;
    public GameObject Banner;
	private GameObject[] AllZombie;
	private GameObject[] AllHost;
	private int contSaves;
	public int contVidas = 3;
	public AudioClip TransBomb;
	
	public float ItemSoundVolume;
	
	GameObject PartGrana;
	
	
	void Start ()
    {
		
	}
	
	// Update is called once per frame
	void Update ()
    {
		Vidas ();
	}

	void OnTriggerEnter2D(Collider2D col)
	{
		if (col.gameObject.tag == "Enemy" )
		{

			contVidas --;
			Debug.Log(contVidas);

			if(contVidas <= 0)
			{
				PartGrana = GameObject.FindGameObjectWithTag("trans");
				PartGrana.GetComponent<ParticleSystem>().Play();
			
				AudioSource.PlayClipAtPoint(TransBomb, Camera.main.transform.position, ItemSoundVolume);

				Invoke ("GameOver",1.5f);
				
			}		

		}

	}
	
	void Vidas()
	{
		
		// Icons are hidden by count: 2 hides vida2, 1 hides vida2 and vida1, and zero or less
		// hides all three.
		if(contVidas == 2)
		{
			vida2.SetActive(false);
		}

		if(contVidas == 1)
		{
			vida2.SetActive(false);
			vida1.SetActive(false);
		}
		
		if(contVidas <= 0)
		{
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
			for (int i = 0; i !=AllZombie.Length; i ++)
			{
				Destroy(AllZombie[i]);
			}
			
			for (int k = 0; k !=AllHost.Length; k ++)
			{
				Destroy(AllHost[k]);
			}
			
			if(contVidas > 0)
			{
				contVidas --;
			}
			else if(contVidas < 0)
			{
				contVidas = 0;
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
	
	public void GameOver()
	{
        
        // Puntuacion15 observes this notification and stores the score if it beats the saved
        // record.
        NotificationCenter.DefaultCenter().PostNotification( this, "AcabaPartida15" );
		
		camaraGameOver.SetActive(true);
		Banner.SetActive(true);
		
		PartGrana = GameObject.FindGameObjectWithTag("trans");
		PartGrana.GetComponent<ParticleSystem>().Stop();
		
	}
	
	void ActualizarMarcador()
	{
		// Writes contSaves to the Salvados text on the object named Camara; nothing in this class
		// changes contSaves.
		GameObject camara = GameObject.Find("Camara");
		Salvados salvados = camara.GetComponent<Salvados> ();
		salvados.Hsalvados.text= contSaves.ToString();
	}
}
