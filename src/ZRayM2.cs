/*
 * A one-shot power-up. Clicking it freezes every Enemy2-tagged object with the damage sprite and
 * plays every ray2 particle system. It then awards one point per enemy through a single
 * incrementarPuntosM2 notification and deactivates itself.
 */
using UnityEngine;

public class ZRayM2 : MonoBehaviour {

    private GameObject[] AllZombie;
    private GameObject[] AllHost;
    private GameObject[] PartRay;
    public Sprite dañoSprite;
    // Use this for initialization
    void Start () {

    }
    public AudioClip ray;
    public float ItemSoundVolume = 0.5f;

    public int PuntosP;
    public string TextoP;
    public int puntosGanados;

    // Update is called once per frame
    void Update () {

    }

    void OnMouseDown()
    {
        AllZombie = GameObject.FindGameObjectsWithTag("Enemy2");
        PartRay = GameObject.FindGameObjectsWithTag("ray2");

        for (int i = 0; i < AllZombie.Length; i++)
        {
            AllZombie[i].GetComponent<Animator>().enabled = false;
            AllZombie[i].GetComponent<SpriteRenderer>().sprite = dañoSprite;
            AllZombie[i].GetComponent<Rigidbody2D>().isKinematic = true;
            AllZombie[i].GetComponent<BoxCollider2D>().enabled = false;

                // Runs once per enemy, so the particles and the ray sound repeat; for example, 3
                // enemies and 2 ray systems play the sound 6 times.
                for (int a = 0; a < PartRay.Length; a++)
                {
                    PartRay[a].GetComponent<ParticleSystem>().Play();
                    AudioSource.PlayClipAtPoint(ray, Camera.main.transform.position, ItemSoundVolume);
                }
                // Adds to the field itself, so the posted total is the starting puntosGanados plus
                // the enemy count.
                puntosGanados += 1;
                Destroy(AllZombie[i], 1f);

        }
        NotificationCenter.DefaultCenter().PostNotification(this, "incrementarPuntosM2", puntosGanados);
        gameObject.SetActive(false);
    }
}
