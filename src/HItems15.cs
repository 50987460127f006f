/*
 * Drives a host item in round 15 that must not be tapped. It drifts sideways at random each
 * physics step, and reaching the object named Zrescue freezes it, shows the saved sprite and
 * removes it. Tapping it instead spawns tinted blood, posts a negative score to the
 * incrementarPuntos15 observer, shows a points pop-up and takes a life from the LineBio15 on the
 * object named Zbio.
 */
using UnityEngine;

public class HItems15 : MonoBehaviour {

	private float x;
	public GameObject sangre;
	
	public float alpha;
	public float red;
	public float green;
	public float blue;
	
	public AudioClip ItemSoundClip;
	public AudioClip ItemSoundSave;
	public Sprite dañoSprite;
	private SpriteRenderer SpriteRenderer;
	
	public Sprite CrossLine;
	
	private float coolDown;
	
	public int PuntosP;
	public string TextoP;
	
	public int HostVidas;
	
	public int puntosGanados = -10;
	private float speed = 0.5f;
	public float ItemSoundVolume = 0.5f;
	
	
	// Use this for initialization
	void Start () 
	{
		SpriteRenderer = GetComponent<SpriteRenderer> ();
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}
	
	void FixedUpdate()
	
	{
		// The offset is scaled by deltaTime twice and by speed: with a 0.02 s step and a speed of
		// 0.5, the largest move is 4 × 0.02 × 0.02 × 0.5 = 0.0008 units.
		x = Random.Range(-4f ,4f) * Time.deltaTime;
		transform.Translate(x * Time.deltaTime * speed, 0, 0);
	}
	
	
	void OnTriggerEnter2D(Collider2D col)
	{
		
		if(col.gameObject.name == "Zrescue")
		{
			GetComponent<Rigidbody2D>().isKinematic = true;
			SpriteRenderer.sprite = CrossLine;
			GetComponent<Animator>().enabled = false;
			// With the collider off, no more taps or triggers reach this item during the destroy
			// delay.
			SpriteRenderer.GetComponent<Collider2D>().enabled = false;
			AudioSource.PlayClipAtPoint (ItemSoundSave, Camera.main.transform.position, ItemSoundVolume);
			Destroy(gameObject, 0.3f);
			
		}
		
	}
	
	
	void OnMouseDown()
	{
		
		GameObject sangreInstance = null;
		sangreInstance = Instantiate(sangre, new Vector2(transform.position.x, transform.position.y), transform.rotation) as GameObject;
	
		sangreInstance.GetComponent<ZBlood>().SetColor(red, green, blue, alpha);
		
		SpriteRenderer.sprite = dañoSprite;
		
		NotificationCenter.DefaultCenter().PostNotification( this, "incrementarPuntos15", puntosGanados );
		
		
		AudioSource.PlayClipAtPoint (ItemSoundClip, Camera.main.transform.position, ItemSoundVolume);
		SpriteRenderer.GetComponent<Collider2D>().enabled = false;
		GetComponent<Animator>().enabled = false;
		GetComponent<Rigidbody2D>().isKinematic = true;
		
		GameObject zbio = GameObject.Find("Zbio");
		LineBio15 lineBio = zbio.GetComponent<LineBio15>();
		
		// Only an exact zero here opens the game-over camera and banner. LineBio15 reads the same
		// counter every frame to hide life icons and clear the scene.
		lineBio.contVidas = lineBio.contVidas - 1;
		if(lineBio.contVidas == 0)
		{
			lineBio.camaraGameOver.SetActive(true);
			lineBio.Banner.SetActive(true);
		}
		
		MostrarPuntos();
		
		Destroy(gameObject, 0.8f);
		
	}
	
	
	
	public void MostrarPuntos()
	{
		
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
