/*
 * Tracks the player's lives, three at the start, and ends the round when they run out. Each enemy
 * crossing this trigger costs a life, and HItems10 also lowers contVidas directly. Every frame,
 * Vidas hides life icons to match the count and, at zero or below, destroys the six generators and
 * every Enemy- and Host-tagged object. When a crossing brings lives to zero, a particle effect and
 * a sound play, and GameOver runs 1.5 s later.
 */
using UnityEngine;

public class LineBio10 : MonoBehaviour {

    public GameObject Gen1, Gen2, Gen3, Gen4, Gen5, Gen6;
    public GameObject vida, vida1, vida2;
    public GameObject camaraGameOver;
    public GameObject Banner;
    private GameObject[] AllZombie;
    private GameObject[] AllHost;
    private int contSaves;
    public AudioClip TransBomb;
    public float ItemSoundVolume;
    private GameObject PartGrana;
    public int contVidas = 3;    

   // Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        Vidas();
	}

    void OnTriggerEnter2D(Collider2D col)/*  OnTriggerEnter */
    {
        if (col.gameObject.tag == "Enemy")
        {
            contVidas--;
            Debug.Log(contVidas);
            if (contVidas <= 0) {
                // The effect is looked up by tag at this moment, so an object tagged trans with a
                // ParticleSystem must exist in the scene.
                PartGrana = GameObject.FindGameObjectWithTag("trans");
                PartGrana.GetComponent<ParticleSystem>().Play();
                AudioSource.PlayClipAtPoint(TransBomb, Camera.main.transform.position, ItemSoundVolume);
                Invoke("GameOver", 1.5f);
            }
        }
    }

    /// <summary>
    /// Runs every frame, so while lives are at zero the cleanup repeats and also removes any enemy
    /// or host spawned after the end.
    /// </summary>
    void Vidas() {
        
        if (contVidas == 2)
        {
            vida2.SetActive(false);
        }
        if (contVidas == 1)
        {
            vida2.SetActive(false);
            vida1.SetActive(false);
        }        
        if (contVidas <= 0)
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
            for (int i = 0; i < AllZombie.Length; i++)
            {
                Destroy(AllZombie[i]);
            }
            for (int l = 0; l < AllHost.Length; l++)
            {
                Destroy(AllHost[l]);
            }
            if (contVidas > 0)
            {
                contVidas--;
            }
            else if (contVidas < 0)
            {
                // A count driven below zero is reset to 0 so the icon checks above keep matching
                // it.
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

        /// <summary>
        /// Posts AcabaPartida10 so Puntuacion10 can save a new best, then shows the game-over view
        /// and stops the effect started on the last lost life.
        /// </summary>
        public void GameOver() {
        NotificationCenter.DefaultCenter().PostNotification(this, "AcabaPartida10");
        camaraGameOver.SetActive(true);
        Banner.SetActive(true);        
        PartGrana = GameObject.FindGameObjectWithTag("trans");
        PartGrana.GetComponent<ParticleSystem>().Stop();       
}

    private void ActualizarMarcador()
    {
        GameObject camara = GameObject.Find("Camara");
        Salvados salvados = camara.GetComponent<Salvados>();
        salvados.Hsalvados.text = contSaves.ToString();
    }
}
