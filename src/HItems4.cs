using UnityEngine;

/// <summary>
/// Host behaviour: it drifts sideways, is saved on reaching Zrescue, and costs points and a life
/// when tapped.
/// </summary>
public class HItems4 : MonoBehaviour
{

	float x;

	public GameObject sangre; //Realizar el efecto de sangre que saldrá al hacer una pulsación en un Zombie
	public float alpha;
	public float red;
	public float green;
	public float blue;

	public AudioClip ItemSoundClip; //Sonido al hacer una pulsación sobre un Zombie
	public AudioClip ItemSoundSave;
	public Sprite dañoSprite;//Sprite de Daño
	SpriteRenderer SpriteRenderer;
	public Sprite CrossLine; //Sprite de la X de Crear la línea
	float coolDown;
	public int puntosGanados = -10; //Cantidad de puntos ganados
	public int PuntosP; //Cantidad de puntos al pulsar un Zombie
	public string TextoP; // Texto que se mostrará
	public int HostVidas;
	float speed = 0.5f; //Velocidad
	public float ItemSoundVolume = 0.5f;

	void Start()
	{
		SpriteRenderer = GetComponent<SpriteRenderer>();

	}

	void Update()
	{

	}

	void FixedUpdate()
	{
		// A new random drift is drawn each physics step. deltaTime is applied here and again
		// below, for example 4 × 0.02 × 0.02 × 0.5 = 0.0008 units per step with a 0.02 s step.
		x = Random.Range(-4f,4f) * Time.deltaTime; //Posición aleatoria mientras se desplaza
		transform.Translate(x * Time.deltaTime * speed, 0, 0); //Calculamos el desplazamiento
	}

	void OnTriggerEnter2D(Collider2D col)
	{
		//Gestionar el host cuando ha llegado al rescate
	  if (col.gameObject.name == "Zrescue")
	  {
	    GetComponent<Rigidbody2D>().isKinematic = true;
	    SpriteRenderer.sprite = CrossLine;
	    GetComponent<Animator>().enabled = false;
	    // Disabling the collider keeps a saved host from being tapped or counted again.
	    SpriteRenderer.GetComponent<Collider2D>().enabled = false;
			AudioSource.PlayClipAtPoint(ItemSoundSave, Camera.main.transform.position,ItemSoundVolume);
	    // The short delay keeps the cross sprite and sound visible before removal.
	    Destroy(gameObject,0.3f);
	  }
	}

		void OnMouseDown ()
	{

	  //Al pulsar sobre el Host, generaremos un efecto de sangre y lo destruimos. Actualizaremos los puntos y mostraremos el texto con el incremento de puntuación
		GameObject sangreInstance = null;

		sangreInstance = Instantiate(sangre,new Vector2(transform.position.x, transform.position.y), transform.rotation) as GameObject;
		sangreInstance.GetComponent<ZBlood>().SetColor(red, green, blue, alpha);
	  SpriteRenderer.sprite = dañoSprite;
		// puntosGanados defaults to -10, so a tap lowers the score.
		NotificationCenter.DefaultCenter().PostNotification(this, "incrementarPuntos4", puntosGanados);
    AudioSource.PlayClipAtPoint(ItemSoundClip, Camera.main.transform.position,ItemSoundVolume);
	  // Disabling the collider stops a second tap from costing another life.
	  SpriteRenderer.GetComponent<Collider2D>().enabled = false;
		GetComponent<Animator>().enabled = false;
		GetComponent<Rigidbody2D>().isKinematic = true;
		//Si matamos a un Host le quitamos una vida al personaje y destruimos el Host
		GameObject zbio = GameObject.Find("Zbio");
	  // Needs an object named "Zbio" with LineBio4. Its Update then removes hearts for the new
	  // count.
	  LineBio4 lineBio = zbio.GetComponent<LineBio4>();

		lineBio.contVidas--;//Restamos contador de vidas

		// Only the exact value 0 shows the panel here. LineBio4 handles the rest of the cleanup.
		if(lineBio.contVidas == 0)//Si llega a 0 mostramos panel de Gameover
		{
			lineBio.camaraGameOver.SetActive(true);
			lineBio.Banner.SetActive(true);
		}
		               MostrarPuntos();
		               // 0.8 s leaves time for the damage sprite and floating text to show.
		               Destroy(gameObject , 0.8f);

	}


	//Mostrar el texto de cantidad de puntos
	public void MostrarPuntos()
	{
		// Needs a prefab at Resources/Prefabs/TextOnSpot.
		GameObject popUp = Instantiate(Resources.Load("Prefabs/TextOnSpot")) as GameObject;
		if(popUp.GetComponent<TextOnSpotScript>() != null)
		{
			TextOnSpotScript textOnSpot = popUp.GetComponent<TextOnSpotScript>();
			textOnSpot.DisplayPoints = PuntosP;
			textOnSpot.DisplayText = TextoP;
		}
		popUp.transform.position = gameObject.transform.position;
	}
}
