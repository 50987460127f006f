/*
 * Counts hosts that reach this trigger and ends the round in victory at ten. The fifth save plays
 * a sound and activates Grana. The tenth save destroys the six generators and all Enemy- and
 * Host-tagged objects, posts AcabaPartida, shows the game-over camera and banner and plays two
 * sounds. After every save, the count is written to the Salvados text.
 */
using UnityEngine;
using UnityEngine.UI;

public class LineHealth : MonoBehaviour {

    public GameObject Gen1, Gen2, Gen3, Gen4, Gen5, Gen6, Grana;
    public AudioClip SGrana;
    public GameObject camaraGameOver;
    public GameObject Banner;
    public AudioClip SoundTransport, Tada;
    public float ItemSoundVolume = 0.5f; 
    private GameObject[] AllZombie;
    private GameObject[] AllHost;
    private int contSaves;

   	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnTriggerEnter2D(Collider2D col)/*  OnTriggerEnter */
    {
        if (col.gameObject.tag == "Host") {
            contSaves++;
            // The == check makes the Grana reward fire once, on the fifth save only.
            if (contSaves == 5) {
                AudioSource.PlayClipAtPoint(SGrana, Camera.main.transform.position, 
                    ItemSoundVolume);
                Grana.SetActive(true);  
            }
            if (contSaves >= 10)
            {
                // Clamping keeps the count and the shown number at 10 if more hosts cross after
                // the end.
                contSaves = 10;
                Destroy(Gen1);
                Destroy(Gen2);
                Destroy(Gen3);
                Destroy(Gen4);
                Destroy(Gen5);
                Destroy(Gen6);
                AllZombie = GameObject.FindGameObjectsWithTag("Enemy");
                AllHost = GameObject.FindGameObjectsWithTag("Host");
                for (int i = 0; i < AllZombie.Length; i++) {
                   Destroy(AllZombie[i]);
                }
                for (int l = 0; l < AllHost.Length; l++) {
                    Destroy(AllHost[l]);
                 }

                NotificationCenter.DefaultCenter().PostNotification(this, "AcabaPartida"); /*Notification*/
                camaraGameOver.SetActive(true);                
                AudioSource.PlayClipAtPoint(SoundTransport, Camera.main.transform.position, ItemSoundVolume);
                AudioSource.PlayClipAtPoint(Tada, Camera.main.transform.position,
                                        ItemSoundVolume);
                Banner.SetActive(true);
            }
            ActualizarMarcador();
        }
    }

     private void ActualizarMarcador()
     {
            // Camara is looked up by name on every save, so the scene needs an object with exactly
            // that name carrying Salvados.
            GameObject camara = GameObject.Find("Camara");
            Salvados salvados = camara.GetComponent<Salvados>();
            salvados.Hsalvados.text = contSaves.ToString();
     }
}
