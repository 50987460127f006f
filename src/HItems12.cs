/*
 * Drives a host figure that drifts sideways with random jitter. Clicking it costs points and one
 * of the lives kept by LineBio12 on "Zbio". Touching the object named "Zrescue" removes it with a
 * rescue sound. Both paths freeze physics, swap the sprite and disable the collider before a
 * delayed Destroy.
 */
using UnityEngine;

public class HItems12 : MonoBehaviour {
	public int puntosGanados = -10;
	private float x;
	public GameObject sangre;
	public float alpha;
	public float red;
	public float green;
	public float blue;
	public AudioClip ItemSoundClip;
	public AudioClip ItemSoundSave;
	public float ItemSoundVolume = 0.5f;
	public int HostVidas;
	private float speed = 0.5f;
	public Sprite dañoSprite; 
	SpriteRenderer SpriteRenderer;
	public Sprite CrossLine;
	private float coolDown;
	public int PuntosP;
	public string TextoP;

	void Start () {
		SpriteRenderer = GetComponent<SpriteRenderer>();
	}

	void Update () {

	}
	void FixedUpdate () {
		// Inside FixedUpdate, deltaTime is the fixed step and is applied twice. With a 0.02 step
		// the move is at most 4 × 0.02 × 0.02 × 0.5 = 0.0008 units.
		x = Random.Range(-4f, 4f) * Time.deltaTime;
		transform.Translate(x * Time.deltaTime * speed, 0, 0);
	}
	void OnTriggerEnter2D(Collider2D col){
		if (col.gameObject.name == "Zrescue") {
			GetComponent<Rigidbody2D>().isKinematic = true;
			SpriteRenderer.sprite = CrossLine;
			GetComponent<Animator>().enabled = false;
			SpriteRenderer.GetComponent<Collider2D>().enabled = false;
			AudioSource.PlayClipAtPoint(ItemSoundSave, 
				Camera.main.transform.position, ItemSoundVolume);
			Destroy (gameObject, 0.3F);
		}

	}
	void OnMouseDown(){
		GameObject sangreInstance = null;

		sangreInstance = Instantiate(sangre, new Vector2(transform.position.x, transform.position.y), transform.rotation) as GameObject;
		sangreInstance.GetComponent<ZBlood>().SetColor(red,green,blue,alpha);
		SpriteRenderer.sprite = dañoSprite;
		// puntosGanados defaults to -10, so a click subtracts points. Puntuacion12 clamps the
		// total at zero.
		NotificationCenter.DefaultCenter().PostNotification(this,"incrementarPuntos12",puntosGanados);
		AudioSource.PlayClipAtPoint(ItemSoundClip, 
			Camera.main.transform.position, ItemSoundVolume);
		// Turning off the collider stops a second click from charging the penalty again before the
		// 0.8 s Destroy.
		SpriteRenderer.GetComponent<Collider2D>().enabled = false;
		GetComponent<Animator>().enabled = false;
		GetComponent<Rigidbody2D>().isKinematic = true;
		GameObject zbio = GameObject.Find ("Zbio");
		LineBio12 lineBio = zbio.GetComponent<LineBio12> ();
		lineBio.contVidas--;
		// Only the hit that lands exactly on zero opens the game-over view here. LineBio12.Vidas
		// then clears the board on its next Update.
		if (lineBio.contVidas == 0) {
			lineBio.camaraGameOver.SetActive(true);
			lineBio.Banner.SetActive(true);
		}
		MostrarPuntos ();
		Destroy (gameObject, 0.8F);
	}
	public void MostrarPuntos(){
		// The pop-up is loaded from Resources by path. Its points and text are set only when it
		// carries TextOnSpotScript.
		GameObject popUp = Instantiate(Resources.Load("Prefabs/TextOnSpot")) as GameObject;
		if (popUp.GetComponent<TextOnSpotScript>() != null)
		{
			TextOnSpotScript textOnSpot = popUp.GetComponent<TextOnSpotScript>();
			textOnSpot.DisplayPoints = PuntosP;
			textOnSpot.DisplayText = TextoP;
		}
		popUp.transform.position = gameObject.transform.position;

	}

}
