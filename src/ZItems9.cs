using UnityEngine;

/// <summary>
/// A tappable zombie. A tap scores and removes it; reaching "Zbio" marks it and removes it without
/// points.
/// </summary>
public class ZItems9 : MonoBehaviour {

	float x; // guardara un numero
	public float alpha, red, green, blue; // para modificar colores en el espacio rgb y alpha
	private float speed = 0.1f; //variable de velocidad de deslizamiento de objetos

	public GameObject sangre;

	public AudioClip ItemSoundClip; //sonido de golpeado
	public AudioClip zombie; // sonido de llegar el zombie

	public AudioClip tocado; // sonido para zombies laterales

	public Sprite dañoSprite; //imagen dañada del zombie
	public Sprite CrossLine; //imagen de aspa en los zombies que salieron del mapa
	private SpriteRenderer SpriteRenderer;

	private float coolDown; //inservible a mi parecer
	private int ContPuntos; //Contador de los mismos 
	public int puntosGanados = 5; //puntos ganados en el juego 
	public float ItemSoundVolume= 0.5f;

	private int ContPuntosM; //Contador alto score en el juego
	public int PuntosP; // puntos por golpe y cuantos se ganan
	public string TextoP; //Texto a mostrar por puntos ganados

	// Use this for initialization
	void Start () {
		SpriteRenderer = GetComponent<SpriteRenderer> ();
		// Played at the camera so the spawn position does not change its loudness.
		AudioSource.PlayClipAtPoint(zombie, Camera.main.transform.position, ItemSoundVolume);
	}
	
	// Update is called once per frame
	void Update () {

	}
	
	void FixedUpdate () {
		
	}

	void OnTriggerEnter2D (Collider2D col) {
		if (col.gameObject.name == "Zbio") {
				GetComponent<Rigidbody2D> ().isKinematic = true;
				SpriteRenderer.sprite = CrossLine;
				// Disabling the Animator stops an animation from putting the old sprite back.
				GetComponent<Animator> ().enabled = false;
				// With the collider off, it can neither be tapped nor trigger again before it is
				// destroyed.
				SpriteRenderer.GetComponent<Collider2D> ().enabled = false;
				AudioSource.PlayClipAtPoint (tocado, Camera.main.transform.position, ItemSoundVolume);
				Destroy (this.gameObject, 0.3f); //destruye los objetos una vez cruzados
			}


	}

	void OnMouseDown() {
		GameObject sangreInstance = null;

		sangreInstance = Instantiate (sangre, new Vector2(transform.position.x, transform.position.y), transform.rotation) as GameObject;
		sangreInstance.GetComponent<ZBlood>().SetColor(red, green, blue, alpha);

		x = 0;
		
		GetComponent<Rigidbody2D> ().isKinematic = true;
		SpriteRenderer.sprite = dañoSprite;
		// The score sent is puntosGanados (5 by default) as boxed data. The floating text shows
		// PuntosP, a separate value.
		NotificationCenter.DefaultCenter().PostNotification(this, "incrementarPuntos9", puntosGanados);
		AudioSource.PlayClipAtPoint(ItemSoundClip, Camera.main.transform.position, ItemSoundVolume);
		SpriteRenderer.GetComponent<Collider2D> ().enabled = false; //desactiva la colision
		GetComponent<Animator> ().enabled = false; // desactiva la animacion para solo mostrar que fue golpeado 
		MostrarPuntos ();
		Destroy (this.gameObject, 0.8f); //destruye el objeto despues de ser golpeado
	}

	/// <summary>
	/// Needs Prefabs/TextOnSpot under a Resources folder; a missing prefab makes Instantiate throw.
	/// </summary>
	public void MostrarPuntos(){
		//carga el prefab con los valores
		GameObject popUp = Instantiate (Resources.Load ("Prefabs/TextOnSpot")) as GameObject;
		
		// accede a los valores del Prefab para asignarle valores segun el valor de la variable
		if (popUp.GetComponent<TextOnSpotScript>() != null){
			TextOnSpotScript textOnSpot = popUp.GetComponent<TextOnSpotScript>();
			
			textOnSpot.DisplayPoints = PuntosP;
			textOnSpot.DisplayText = TextoP;
		}
		
		popUp.transform.position = this.gameObject.transform.position;
		
		
	}

}
