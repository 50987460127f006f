/*
 * Drives a clickable item that costs points and a life. It drifts sideways at random, and a click
 * marks it hit and posts a negative score to "incrementarPuntos11" listeners. The click also takes
 * one life from the LineBio11 on the object named "Zbio" and shows a point popup before the item
 * removes itself. Touching the object named "Zrescue" saves the item instead, swapping in the
 * CrossLine sprite with no score change.
 */
using UnityEngine;



public class HItems11 : MonoBehaviour
{

    private float x;
    public GameObject sangre;
    /// <summary>
    /// Sent as the notification's value, so by default a click subtracts 10.
    /// </summary>
    public int puntosGanados = -10;
    private float speed = 0.5f;
    public float alpha;
    public float red;
    public float green;
    public float blue;


    public AudioClip ItemSoundClip;
    public AudioClip ItemSoundSave;

    public float ItemSoundVolume = 0.5f;
    public Sprite dañoSprite;
    private SpriteRenderer SpriteRenderer;
    public Sprite CrossLine;
    private float coolDown;
    public int PuntosP;
    public string TextoP;

    public int HostVidas;

    // Use this for initialization
    void Start()
    {
        SpriteRenderer = GetComponent<SpriteRenderer>();

    }

    // Update is called once per frame
    void Update()
    {
    }

    void FixedUpdate()
    {
        // Time.deltaTime is applied twice, so the step scales with its square: at a 0.02 s fixed
        // step, a draw of 4 moves 4 × 0.02 × 0.02 × 0.5 = 0.0008 units. A new direction is drawn
        // every physics step, which gives jitter rather than steady travel.
        x = Random.Range(-4f, 4f) * Time.deltaTime;
        transform.Translate(x * Time.deltaTime * speed, 0, 0);
    }

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.name == "Zrescue")
        {
            GetComponent<Rigidbody2D>().isKinematic = true;
            SpriteRenderer.sprite = CrossLine;
            GetComponent<Animator>().enabled = false;
            SpriteRenderer.GetComponent<Collider2D>().enabled = false;
            AudioSource.PlayClipAtPoint(ItemSoundSave, Camera.main.transform.position, ItemSoundVolume);
            Destroy(gameObject, 0.3f);
        }
    }

      void OnMouseDown()
    {
        GameObject sangreInstance = null;
        sangreInstance = (GameObject)Instantiate(sangre, new Vector2(transform.position.x, transform.position.y), transform.rotation);
        /*change the color*/
        sangreInstance.GetComponent<ZBlood>().SetColor(red, green, blue, alpha);
        /*Fin color*/
        SpriteRenderer.sprite = dañoSprite;
        NotificationCenter.DefaultCenter().PostNotification(this, "incrementarPuntos11", puntosGanados);
        AudioSource.PlayClipAtPoint(ItemSoundClip, Camera.main.transform.position, ItemSoundVolume);

        // With the collider off, the item takes no second click and no trigger during the 0.8 s
        // before it is destroyed.
        SpriteRenderer.GetComponent<Collider2D>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<Rigidbody2D>().isKinematic = true;

        GameObject zbio = GameObject.Find("Zbio");
        LineBio11 lineBio = zbio.GetComponent<LineBio11>();
        lineBio.contVidas--; // disminuye una vida
        // Only the click that brings the count exactly to zero shows the game-over camera and
        // banner.
        if (lineBio.contVidas == 0)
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
