/*
 * Runs the win condition for the longer round, where each Host crossing this trigger counts as a
 * save. Save 10 activates Grana, and saves 18 and 22 activate Flame, each with a sound. Save 28
 * clears the six generators and all Enemy- and Host-tagged objects, posts AcabaPartida10 so the
 * best score can be stored, and shows the game-over camera and banner.
 */
using UnityEngine;
using UnityEngine.UI;

public class LineHealth10 : MonoBehaviour {
    
    public GameObject Gen1, Gen2, Gen3, Gen4, Gen5, Gen6;
    public GameObject camaraGameOver;
    public GameObject Banner;
    public AudioClip SoundTransport, Tada;
    public GameObject Grana;
    public GameObject Flame;
    public AudioClip SGrana;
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
        if (col.gameObject.tag == "Host")
        {
            contSaves++;
            if (contSaves == 10)
            {
                AudioSource.PlayClipAtPoint(SGrana, Camera.main.transform.position,
                    ItemSoundVolume);
                Grana.SetActive(true);

            }
            // Flame is set active on both saves; if it is still active from save 18, the call at
            // 22 changes nothing visible, but the sound still plays.
            if (contSaves == 18 || contSaves == 22)
            {
                AudioSource.PlayClipAtPoint(SGrana, Camera.main.transform.position,
                    ItemSoundVolume);
                Flame.SetActive(true);
                

            }
            if (contSaves >= 28)
            {
                // The count is held at 28 so the scoreboard never shows more than the target.
                contSaves = 28;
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

                NotificationCenter.DefaultCenter().PostNotification(this, "AcabaPartida10"); /*Notification*/
                camaraGameOver.SetActive(true);
                AudioSource.PlayClipAtPoint(SoundTransport, Camera.main.transform.position, ItemSoundVolume);
                AudioSource.PlayClipAtPoint(Tada, Camera.main.transform.position,
                                        ItemSoundVolume);
                Banner.SetActive(true);
            }
            // Runs on every save, including the final one, so the scoreboard reads 28 at the end.
            ActualizarMarcador();
        }
    }

    private void ActualizarMarcador()
    {
        GameObject camara = GameObject.Find("Camara");
        Salvados salvados = camara.GetComponent<Salvados>();
        salvados.Hsalvados.text = contSaves.ToString();
    }
}
