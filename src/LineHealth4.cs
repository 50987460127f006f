/*
 * Counts Hosts that reach this trigger and ends the round as a win when enough are saved. At 8
 * saves it plays a sound and activates Grana. At 16 it removes the six generators and every Enemy-
 * and Host-tagged object, posts AcabaPartida4 so the score listener can record the maximum, and
 * shows the game-over camera and banner.
 */
using UnityEngine;

public class LineHealth4 : MonoBehaviour
{

  public GameObject Gen1;
  public GameObject Gen2;
  public GameObject Gen3;
  public GameObject Gen4;
  public GameObject Gen5;
  public GameObject Gen6;
  public GameObject camaraGameOver;
  public GameObject Banner;
  public GameObject Grana;
  public AudioClip SGrana;
  public float ItemSoundVolume = 0.5f;
  public AudioClip SoundTransport;
  public AudioClip Tada;

    private GameObject[] AllZombie; // matar a los objetos que quieras en el array que quieras
	private GameObject[] AllHost;
  int contSaves = 0;
  void Start ()
  {

  }

  void Update ()
  {

  }

  void OnTriggerEnter2D(Collider2D col)
  {

    if (col.gameObject.tag == "Host")
    {
      contSaves++;
      // Since the count only rises, or is clamped at 16, this fires just once.
      if(contSaves == 8)
      {

        AudioSource.PlayClipAtPoint(SGrana, Camera.main.transform.position,ItemSoundVolume);
        Grana.SetActive(true);

      }
      // Capping at 16 holds the displayed count at 16. Any later Host raises it to 17 and repeats
      // this end-of-round block.
      if(contSaves >= 16)
      {
        contSaves = 16;
        Destroy(Gen1);
        Destroy(Gen2);
        Destroy(Gen3);
        Destroy(Gen4);
        Destroy(Gen5);
        Destroy(Gen6);
        AllZombie = GameObject.FindGameObjectsWithTag("Enemy");
        AllHost = GameObject.FindGameObjectsWithTag("Host");
        // matar a los objetos que quieras en el array que quieras
        for (int i = 0; i < AllZombie.Length; ++i)
        {
          Destroy(AllZombie[i]);
        }
        for (int i = 0; i < AllHost.Length; ++i)
        {
          Destroy(AllHost[i]);
        }
        NotificationCenter.DefaultCenter().PostNotification(this, "AcabaPartida4");
        camaraGameOver.SetActive(true);
        AudioSource.PlayClipAtPoint(SoundTransport, Camera.main.transform.position,ItemSoundVolume);
        AudioSource.PlayClipAtPoint(Tada, Camera.main.transform.position,ItemSoundVolume);
        Banner.SetActive(true);
      }
      // Writes the current count, capped at 16, to the Salvados text.
      ActualizarMarcador();
    }
  }
  //Actualizar el marcador de los salvados
  void ActualizarMarcador()
	{
		GameObject camara = GameObject.Find("Camara");
		Salvados salvados = camara.GetComponent<Salvados>();
		salvados.Hsalvados.text = contSaves.ToString();
	}
}
