/*
 * Drives one clickable host that drifts sideways at random. Clicking it spawns a tinted blood
 * effect, shows a damage sprite, posts a score change (−10 by default), takes one life from
 * LineBio10 and shows a points pop-up before the object is destroyed. Touching the object named
 * Zrescue instead marks it saved and removes it.
 */
using UnityEngine;

public class HItems10 : MonoBehaviour {
    private float x;
    public GameObject sangre;
    public float alpha;
    public float red;
    public float green;
    public float blue;
    public AudioClip ItemSoundClip, ItemSoundSave;
    public float ItemSoundVolume = 0.5f;
    public Sprite dañoSprite;
    private SpriteRenderer SpriteRenderer;
    public Sprite CrossLine;
    private float coolDown;
    public int puntosGanados = -10;
    private float speed = 0.5f;    
    public int PuntosP;
    public string TextoP;
    public int HostVidas;

    // Use this for initialization
    void Start(){
        SpriteRenderer = GetComponent<SpriteRenderer>();
    }


    // Update is called once per frame
    void Update () {
               
    }

    void FixedUpdate()
    {
        // x is already scaled by the step time and is scaled again below. With a 0.02 s step and
        // speed 0.5, the move per step is at most 4 × 0.02 × 0.02 × 0.5 = 0.0008 units.
        x = Random.Range(-4f, 4f) * Time.deltaTime;
        transform.Translate(x * Time.deltaTime * speed, 0, 0);
    }

    void OnTriggerEnter2D(Collider2D col)/*  OnTriggerEnter */
    {
        if (col.gameObject.name == "Zrescue")
        {
            // Freezing physics, the animator and the collider keeps the saved host from moving or
            // being clicked during the 0.3 s before it is destroyed.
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
        sangreInstance = Instantiate(sangre, new Vector2(transform.position.x,
                                                  transform.position.y), transform.rotation) as GameObject;
            sangreInstance.GetComponent<ZBlood>().SetColor(red, green, blue, alpha);
            
            SpriteRenderer.sprite = dañoSprite;
            NotificationCenter.DefaultCenter().PostNotification(this, "incrementarPuntos10", puntosGanados); /*Notification*/
            AudioSource.PlayClipAtPoint(ItemSoundClip, Camera.main.transform.position, ItemSoundVolume);
            SpriteRenderer.GetComponent<Collider2D>().enabled = false;
            GetComponent<Animator>().enabled = false;
            GetComponent<Rigidbody2D>().isKinematic = true;
        // Lives live on the LineBio10 of the object named Zbio. Reaching exactly zero here opens
        // the game-over camera and banner at once, without waiting for that script's delayed
        // GameOver.
        GameObject zbio = GameObject.Find("Zbio");
        LineBio10 lineBio = zbio.GetComponent<LineBio10>();
        lineBio.contVidas--;
        if (lineBio.contVidas == 0) {
            lineBio.camaraGameOver.SetActive(true);
            lineBio.Banner.SetActive(true);
        }        
        MostrarPuntos();
        Destroy(gameObject, 0.8f);
    }

    public void MostrarPuntos()
    {
        GameObject popUp;
        // The pop-up prefab is loaded by path from Resources and placed at this host; its points
        // and text are set only if it carries a TextOnSpotScript.
        popUp = Instantiate(Resources.Load("Prefabs/TextOnSpot")) as GameObject;

        if (popUp.GetComponent<TextOnSpotScript>() != null)
        {
            TextOnSpotScript textOnSpot = popUp.GetComponent<TextOnSpotScript>();
            textOnSpot.DisplayPoints = PuntosP;
            textOnSpot.DisplayText = TextoP;
        }
        popUp.transform.position = this.gameObject.transform.position;
    }
}
