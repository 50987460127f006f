using UnityEngine;

/// <summary>
/// Zombie behaviour: tapping it gives points, and reaching Zbio marks it with a cross and removes
/// it.
/// </summary>
public class ZItems3 : MonoBehaviour
{
	float x;


	public GameObject sangre; //Realizar el efecto de sangre que saldrá al hacer una pulsación en un Zombie
	public float alpha;
	public float red;
	public float green;
	public float blue;

	public AudioClip ItemSoundClip; //Sonido al hacer una pulsación sobre un Zombie
	public AudioClip zombie;
	public AudioClip tocado;
	public Sprite dañoSprite;//Sprite de Daño
	public Sprite CrossLine; //Sprite de la X de Crear la línea
	SpriteRenderer SpriteRenderer;
	float coolDown;
	public int puntosGanados = 5; //Cantidad de puntos ganados
	int ContPuntos;
	int ContPuntosM;
	public int PuntosP; //Cantidad de puntos al pulsar un Zombie
	public string TextoP; // Texto que se mostrará

	float speed = 0.1f; //Velocidad
	public float ItemSoundVolume = 0.5f;

	void Start()
	{
		SpriteRenderer = GetComponent<SpriteRenderer>();
    // Plays the zombie sound once, on spawn.
    AudioSource.PlayClipAtPoint(zombie, Camera.main.transform.position,ItemSoundVolume);
	}


	void Update()
	{

	}

	void FixedUpdate()
	{
	}

	void OnTriggerEnter2D(Collider2D col)
	{
		//Gestionar el zombie cuando ha chocado con el personaje
	  if (col.gameObject.name == "Zbio")
	  {
	    GetComponent<Rigidbody2D>().isKinematic = true;
	    SpriteRenderer.sprite = CrossLine;
	    GetComponent<Animator>().enabled = false;
	    // Disabling the collider stops further trigger and mouse events, so the zombie is counted
	    // only once.
	    SpriteRenderer.GetComponent<Collider2D>().enabled = false;
			AudioSource.PlayClipAtPoint(tocado, Camera.main.transform.position,ItemSoundVolume);
	    // The short delay keeps the cross sprite and sound visible before removal.
	    Destroy(gameObject,0.3f);

	  }
	}

		void OnMouseDown ()
	{
		//Al pulsar sobre el Zombie, generaremos un efecto de sangre y lo destruimos. Actualizaremos los puntos y mostraremos el texto con el incremento de puntuación
		GameObject sangreInstance = null;

		sangreInstance = Instantiate(sangre,new Vector2(transform.position.x, transform.position.y), transform.rotation) as GameObject;
		// The sangre prefab must carry a ZBlood component.
		sangreInstance.GetComponent<ZBlood>().SetColor(red, green, blue, alpha);

	  x = 0;
	  GetComponent<Rigidbody2D>().isKinematic = true;
	  SpriteRenderer.sprite = dañoSprite;
		// The points added come from puntosGanados, while the floating text shows PuntosP. The two
		// are set separately.
		NotificationCenter.DefaultCenter().PostNotification(this, "incrementarPuntos3", puntosGanados);
    AudioSource.PlayClipAtPoint(ItemSoundClip, Camera.main.transform.position,ItemSoundVolume);
	  SpriteRenderer.GetComponent<Collider2D>().enabled = false;
		GetComponent<Animator>().enabled = false;
		MostrarPuntos();
		// 0.8 s leaves time for the damage sprite and floating text to show.
		Destroy(gameObject,0.8f);
	}
	public void MostrarPuntos()
	{
		//Mostrar el texto de cantidad de puntos
		GameObject popUp = Instantiate(Resources.Load("Prefabs/TextOnSpot")) as GameObject;
		// Needs a prefab at Resources/Prefabs/TextOnSpot. The text fields are only set if it has a
		// TextOnSpotScript.
		if(popUp.GetComponent<TextOnSpotScript>() != null)
		{
			TextOnSpotScript textOnSpot = popUp.GetComponent<TextOnSpotScript>();
			textOnSpot.DisplayPoints = PuntosP;
			textOnSpot.DisplayText = TextoP;
		}
		popUp.transform.position = gameObject.transform.position;
	}
}
