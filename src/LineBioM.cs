/*
 * Tracks lives, starting from 3. contVidas drops when an "Enemy"-tagged collider enters this
 * trigger, and HItemsM also lowers it directly. At zero or below, the trigger plays Tada and calls
 * GameOver, which posts "AcabaPartidaM" and shows the game-over camera and banner. Each frame,
 * Vidas hides the life icons to match the count. Once lives run out, it also destroys the ten
 * generators and every "Enemy" and "Enemy2" object.
 */
using UnityEngine;

public class LineBioM : MonoBehaviour {
	 
	public GameObject Gen1;
	public GameObject Gen2;
	public GameObject Gen3;
	public GameObject Gen4;
	public GameObject Gen5;
	public GameObject Gen6;
	public GameObject Gen7;
	public GameObject Gen8;
	public GameObject Gen9;
	public GameObject Gen10;
	
	public GameObject vida;
	public GameObject vida1;
	public GameObject vida2;
	
	public GameObject camaraGameOver;
	public GameObject Banner;
	GameObject[] AllZombie, AllZombie2;
	public	AudioClip Tada;
	public float ItemSoundVolume = 0.5f;
	int contSaves=0;
	public int contVidas=3;
	// Use this for initialization
	
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
		Vidas();
	}
	
	void OnTriggerEnter2D (Collider2D col)
	{
		if (col.gameObject.tag == "Enemy")
				  
		{
		
		contVidas--;
		Debug.Log(contVidas);
		
		
		  if (contVidas <= 0)
			{
				
				AudioSource.PlayClipAtPoint (Tada, Camera.main.transform.position, ItemSoundVolume);

				
				// Invoke with zero delay schedules GameOver instead of calling it directly.
				Invoke("GameOver", 0.0f);
				
			}
			
			 				
			}
			

		
	}
	
	void Vidas()
	{
		
		
		// The icons go in a fixed order: 2 lives hides vida2, 1 hides vida2 and vida1, and 0 or
		// less hides all three. SetActive(false) on an already hidden icon has no further effect.
		if(contVidas==2)
		{
			vida2.SetActive(false);
		}
		
		if(contVidas==1)
		{
			vida2.SetActive(false);
			vida1.SetActive(false);
		}
		
		
		// Because Update calls this every frame, the block runs again on each frame while lives
		// are at zero or below. Each time, it sweeps away any "Enemy" or "Enemy2" objects that
		// appeared since.
		if(contVidas<=0)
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
			Destroy(Gen7);
			Destroy(Gen8);
			Destroy(Gen9);
			Destroy(Gen10);
			
			AllZombie = GameObject.FindGameObjectsWithTag("Enemy");
			for ( int i = 0; i < AllZombie.Length; i++)
			Destroy (AllZombie[i]);
			
			
			AllZombie2 = GameObject.FindGameObjectsWithTag("Enemy2");
			for ( int i = 0; i < AllZombie2.Length; i++)
			Destroy (AllZombie2[i]);
			
			
			// Inside this block the count is at most 0, so only the else branch can act. A
			// negative count, such as -1 after extra hits, is set back to 0.
			if(contVidas>0)contVidas=contVidas - 1;
			else
			if(contVidas<0)
			{contVidas=0;
			vida.SetActive(false);
			Destroy(Gen1);
			Destroy(Gen2);
			Destroy(Gen3);
			Destroy(Gen4);
			Destroy(Gen5);
			Destroy(Gen6);
			Destroy(Gen7);
			Destroy(Gen8);
			Destroy(Gen9);
			Destroy(Gen10);
			}
			
			vida.SetActive(false);
			
			
			 }
		
	}
	
	
	
	
	
	/// <summary>
	/// Public, so other components can end the match without the trigger path.
	/// </summary>
	public void GameOver()
	{
		  NotificationCenter.DefaultCenter().PostNotification(this, "AcabaPartidaM");
		  
		   camaraGameOver.SetActive(true); 
		   
		   Banner.SetActive(true); 
		   
		   
		  
	}
	
	  /// <summary>
	  /// Needs an object named "Camara" with a Salvados component, otherwise the lookup throws. It
	  /// writes contSaves into the Hsalvados label.
	  /// </summary>
	  private void ActualizarMarcador() //cuadro de texto superior izquierda contador de salvados
	{
		GameObject camara= GameObject.Find("Camara");
		Salvados salvados= camara.GetComponent<Salvados>();
		
			salvados.Hsalvados.text=contSaves.ToString() ;
	}
}
