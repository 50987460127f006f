using UnityEngine;

/// <summary>
/// Tracks the player's lives in this level. Enemy contacts take a life. At zero or below, the
/// hearts, generators, zombies and hosts are removed and the game over follows.
/// </summary>
public class LineBio4 : MonoBehaviour {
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
	 public int contVidas = 3;//la vida que tiene en cada momento

	 private GameObject[] AllZombie; // matar a los objetos que quieras en el array que quieras
	 private GameObject[] AllHost;
	 int contSaves = 0;
	 public AudioClip TransBomb;
	 public float ItemSoundVolume;
	 private GameObject PartGrana;

	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update ()
  {
    // Hearts and cleanup are polled every frame from contVidas, which HItems4 also lowers
    // directly.
    Vidas();
	}

	//En esta función decimos que si el ZBio choca contra el tag enemy le restaremos una vida. Si llega a 0 se lanza la explosión y después el Game Over
	void OnTriggerEnter2D(Collider2D col)
	{
    if (col.gameObject.tag == "Enemy")
      {
      //Restamos una vida
                contVidas--;
          Debug.Log(contVidas);
          // Anything at or below zero counts, so hits after the last life also trigger this.
          if (contVidas <= 0)
          {
            // An active object tagged "trans" with a ParticleSystem must exist here.
            PartGrana = GameObject.FindGameObjectWithTag("trans");
            PartGrana.GetComponent<ParticleSystem>().Play();
            AudioSource.PlayClipAtPoint(TransBomb, Camera.main.transform.position, ItemSoundVolume);
            // The 1.5 s delay lets the explosion and sound play before the game over screen
            // appears.
            Invoke("GameOver", 1.5f);
          }
      }
	}

	//En esta función cuando el contador de vidas vaya bajando hasta llegar a 0
	//Vamos desactivando corazones y al llegar a 0 se eliminan generadores, zombies y hosts
	void Vidas()
	{
        	//Cuando el contador sea igual a 2 quitará el tercer corazón
        	if (contVidas == 2)
        		{
        			vida2.SetActive(false);
        		}
        		//Cuando el contador sea igual a 1 quitará el segundo corazón
        		if (contVidas == 1)
        		{
        			vida2.SetActive(false);
        			vida1.SetActive(false);
        		}
        		//Cuando el contador sea 0,quitará todos los corazones
        	if (contVidas <= 0)
        		{
        			vida2.SetActive(false);
        			vida1.SetActive(false);
        			vida.SetActive(false);
					// Generators go first so they stop adding zombies and hosts once the sweep
					// below has run.
					Destroy(Gen1);
          		Destroy(Gen2);
          		Destroy(Gen3);
          		Destroy(Gen4);
          		Destroy(Gen5);
          		Destroy(Gen6);
          		AllZombie = GameObject.FindGameObjectsWithTag("Enemy");
          		AllHost = GameObject.FindGameObjectsWithTag("Host");
          		// matar a los objetos que quieras en el array que quieras
            for (int i = 0; i < AllZombie.Length; ++i)
            {
              Destroy(AllZombie[i]);
            }
            for (int i = 0; i < AllHost.Length; ++i)
            {
              Destroy(AllHost[i]);
            }
        			if (contVidas > 0)
        			{
        				contVidas--;
        			}//Vida 0
			else if (contVidas < 0)
			{
				// A negative count is brought back to 0.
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
    // Posting AcabaPartida4 lets the score keeper compare and save the best score before the final
    // screen shows.
    NotificationCenter.DefaultCenter().PostNotification(this, "AcabaPartida4");
		camaraGameOver.SetActive(true);
		Banner.SetActive(true);
    PartGrana = GameObject.FindGameObjectWithTag("trans");
    PartGrana.GetComponent<ParticleSystem>().Stop();
	}

	//Actualizar el marcador de los salvados
	void ActualizarMarcador()
	{
		// Needs an object named "Camara" carrying a Salvados component.
		GameObject camara = GameObject.Find("Camara");
		Salvados salvados = camara.GetComponent<Salvados>();
		salvados.Hsalvados.text = contSaves.ToString();
	}
}
