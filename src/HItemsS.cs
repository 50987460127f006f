/*
 * Ends the run when an Enemy-tagged collider touches this object. The object freezes and swaps to
 * the damage sprite, and every Enemy-tagged object and the six generators are cleared at once. Two
 * seconds later GameOver posts AcabaPartidaS, shows the game-over camera and banner, and removes
 * all Host-tagged objects.
 */
using UnityEngine;

public class HItemsS : MonoBehaviour {

	public AudioClip ItemSoundClip;
	public AudioClip ItemSoundSave;
	public Sprite dañoSprite;
	SpriteRenderer SpriteRenderer;
	public GameObject camaraGameOver;
	public GameObject Banner;
	
	GameObject [] AllZombie ;
	GameObject [] AllHost ;

	public GameObject Gen1;
	public GameObject Gen2;
	public GameObject Gen3;
	public GameObject Gen4;
	public GameObject Gen5;
	public GameObject Gen6;

	public float ItemSoundVolume = 0.5f;
	// Use this for initialization
	void Start () {
		SpriteRenderer = GetComponent<SpriteRenderer>();
	}
	
	// Update is called once per frame
	void Update () {
		

		
	}
	void FixedUpdate()  
	{ 

		
	}
	
	void OnTriggerEnter2D (Collider2D col)
	{   
		
		if (col.gameObject.tag=="Enemy")
		{
			GetComponent<Rigidbody2D>().isKinematic = true;
			SpriteRenderer.sprite = dañoSprite;
			GetComponent<Animator>().enabled = false;
			// Disabling the collider stops a second enemy from entering and scheduling GameOver
			// again.
			SpriteRenderer.GetComponent<Collider2D>().enabled = false;
			
			
			
			// Runs after two seconds, so the damage sprite stays visible before the game-over view
			// appears.
			Invoke("GameOver", 2);
			
			AllZombie = GameObject.FindGameObjectsWithTag("Enemy");

			for(int i=0; i<AllZombie.Length; i++)
			{
				Destroy(AllZombie[i]);
				
			}
			Destroy(Gen1);
			Destroy(Gen2);
			Destroy(Gen3);
			Destroy(Gen4);
			Destroy(Gen5);
			Destroy(Gen6);
			AudioSource.PlayClipAtPoint(ItemSoundSave, Camera.main.transform.position, ItemSoundVolume);
		}
	}
	
	public void GameOver()
	{
		
		
		NotificationCenter.DefaultCenter().PostNotification(this, "AcabaPartidaS");
		camaraGameOver.SetActive(true);
		Banner.SetActive(true);
		
		AllHost = GameObject.FindGameObjectsWithTag("Host");
		for(int i=0; i<AllHost.Length; i++)
		{
			Destroy(AllHost[i]);
		}
		
		
		
	}
}
