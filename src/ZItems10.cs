/*
 * Drives a clickable item that rewards points. It plays a spawn sound on Start. A click tints a
 * blood effect, shows the damaged sprite, posts puntosGanados to "incrementarPuntos10" listeners
 * and shows a point popup before the item removes itself. If the item reaches the object named
 * "Zbio" first, it only plays the hit sound and turns into the CrossLine sprite, with no score
 * posted.
 */
using UnityEngine;



public class ZItems10 : MonoBehaviour {

    private float x;
    public GameObject sangre;
    public int puntosGanados = 5;
    private float speed = 0.1f;
    public float alpha;
    public float red;
    public float green;
    public float blue;


    public AudioClip ItemSoundClip;
    public AudioClip zombie;
    public AudioClip tocado;

    public float ItemSoundVolume = 0.5f;
    public Sprite dañoSprite;
    public Sprite CrossLine;

    private SpriteRenderer SpriteRenderer;
    private float coolDown;
    private int ContPuntos;
    private int ContPuntosM;

    public int PuntosP;
    public string TextoP;

    // Use this for initialization
    void Start() {
        SpriteRenderer = GetComponent<SpriteRenderer>();
        // Each spawned instance plays the zombie clip once, at the camera's position.
        AudioSource.PlayClipAtPoint(zombie, Camera.main.transform.position, ItemSoundVolume);
    }

    // Update is called once per frame
    void Update() {

    }

    void FixedUpdate()
    {

    }

    void OnTriggerEnter2D(Collider2D col)
    {
        // Touching Zbio ends the item without scoring. The collider is turned off, and the 0.3 s
        // delay lets the CrossLine sprite show before removal.
        if (col.gameObject.name == "Zbio")
        {
            GetComponent<Rigidbody2D>().isKinematic = true;
            SpriteRenderer.sprite = CrossLine;
            GetComponent<Animator>().enabled = false;
            SpriteRenderer.GetComponent<Collider2D>().enabled = false;
            AudioSource.PlayClipAtPoint(tocado, Camera.main.transform.position, ItemSoundVolume);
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
        x = 0;
        GetComponent<Rigidbody2D>().isKinematic = true;
        SpriteRenderer.sprite = dañoSprite;
        NotificationCenter.DefaultCenter().PostNotification(this, "incrementarPuntos10", puntosGanados);
        AudioSource.PlayClipAtPoint(ItemSoundClip, Camera.main.transform.position, ItemSoundVolume);
        // Turning off the collider stops a second click or a later Zbio trigger from acting on the
        // same item during the 0.8 s delay.
        SpriteRenderer.GetComponent<Collider2D>().enabled = false;
        GetComponent<Animator>().enabled = false;
        MostrarPuntos();
        Destroy(gameObject, 0.8f);
    }

    public void MostrarPuntos()
    {
        // The prefab is loaded and spawned on every call. Its points and text are set only if it
        // carries a TextOnSpotScript, but it is moved to the item either way.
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
