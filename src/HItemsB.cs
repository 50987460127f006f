using UnityEngine;

/// <summary>
/// A human to spare. Tapping it costs points and a heart, while reaching "Zrescue" marks it as
/// saved.
/// </summary>
public class HItemsB : MonoBehaviour {

	float x; // guardara un numero
	public float alpha, red, green, blue; // para modificar colores en el espacio rgb
	private float speed = 0.5f; //variable de velocidad de deslizamiento de objetos

	public GameObject sangre;
	
	public AudioClip ItemSoundClip; //sonido de golpeado
	public AudioClip ItemSoundSave; //sonido de salvado

	public Sprite dañoSprite; //imagen dañada del zombie
	private SpriteRenderer SpriteRenderer;
	public Sprite CrossLine; //imagen de aspa en los zombies que salieron del mapa

	private float coolDown; //inservible a mi parecer
	public int puntosGanados = -10; //puntos que se pierden en el juego
	public float ItemSoundVolume= 0.5f;
	public int PuntosP; // puntos por golpe y cuantos se ganan
	public string TextoP; //Texto a mostrar por puntos ganados
	
	public int HostVidas; //cuantas vidas de humanos hay

	// Use this for initialization
	void Start () {
		SpriteRenderer = GetComponent<SpriteRenderer> ();
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void FixedUpdate () {
		// Inside FixedUpdate, Time.deltaTime is the fixed step. At 0.02 s, the drift is at most 4
		// × 0.02 × 0.02 × 0.5 = 0.0008 units per step.
		x = Random.Range (-4f, 4f) * Time.deltaTime; // hace que el numero de x se deslice y aleatorice
		transform.Translate(x*Time.deltaTime*speed, 0, 0); //Frase magica para el desplazamiento lateral en Unity
		
	}


	void OnTriggerEnter2D (Collider2D col) {
		if (col.gameObject.name == "Zrescue") {
			GetComponent<Rigidbody2D> ().isKinematic = true;
			SpriteRenderer.sprite = CrossLine;
			// With the Animator off, the animation cannot replace the cross sprite.
			GetComponent<Animator> ().enabled = false;
			SpriteRenderer.GetComponent<Collider2D> ().enabled = false;
			AudioSource.PlayClipAtPoint (ItemSoundSave, Camera.main.transform.position, ItemSoundVolume);
			Destroy (this.gameObject, 0.3f); //destruye los objetos una vez cruzados
		}
	}
	void OnMouseDown() {
		GameObject sangreInstance = null;
		
		sangreInstance = Instantiate (sangre, new Vector2(transform.position.x, transform.position.y), transform.rotation) as GameObject;
		sangreInstance.GetComponent<ZBlood>().SetColor(red, green, blue, alpha); //aplica sangre en el lugar del golpe
		
		SpriteRenderer.sprite = dañoSprite;
		// puntosGanados is -10 by default, so this subtracts. The floating text uses PuntosP
		// instead.
		NotificationCenter.DefaultCenter().PostNotification(this, "incrementarPuntosB", puntosGanados); //envia los puntos a sumar 

		AudioSource.PlayClipAtPoint(ItemSoundClip, Camera.main.transform.position, ItemSoundVolume);
		SpriteRenderer.GetComponent<Collider2D> ().enabled = false; //desativa las colisiones
		GetComponent<Animator> ().enabled = false; //desactiva animaciones
		GetComponent<Rigidbody2D> ().isKinematic = true;
		// Needs an active object named "Zbio" with a LineBioB component, or this throws.
		GameObject zbio = GameObject.Find ("Zbio");
		LineBioB lineBio = zbio.GetComponent<LineBioB> ();
		lineBio.contVidas -- ;
		// Only the tap that lands exactly on 0 turns on the game-over camera and banner here.
		if (lineBio.contVidas == 0) {
			lineBio.camaraGameOver.SetActive (true);
			lineBio.Banner.SetActive (true);

		}
		MostrarPuntos ();
		Destroy (this.gameObject, 0.8f); //destruye el objeto
	}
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
