using UnityEngine;

public class Destructor : MonoBehaviour {

    public GameObject camaraGameOver;
    public GameObject Gen1;
    public GameObject Gen2;
    public GameObject Gen3;
    public GameObject Gen4;
    public GameObject Banner;
	
	void Start () {
	
	}
	
	
	void Update () {
	
	}

    /// <summary>
    /// The trigger ends the round when a Destructor-tagged object reaches it; anything else that
    /// enters is simply removed.
    /// </summary>
    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Destructor")
        {
            //Eliminamos los destructores
            GameObject[] destructores = GameObject.FindGameObjectsWithTag("Destructor");
            // Every Destructor is removed, this trigger's own object included if it carries the
            // tag, so the round end fires only once.
            for (int i = 0; i < destructores.Length; i++)
            {
                Destroy(destructores[i].gameObject);
            }

            //Eliminamos los globos muertos que no son builds por que los reinicia
            GameObject[] globosnegros = GameObject.FindGameObjectsWithTag("GloboNegro");
            for (int i = 0; i < globosnegros.Length; i++)
            {
                Destroy(globosnegros[i].gameObject);
            }

            //Enviamos la notificacion de Perdido
            NotificationCenter.DefaultCenter().PostNotification(this, "AcabaPartida");
            camaraGameOver.SetActive(true);
            // Destroying the generators stops new balloons from spawning behind the game-over
            // screen.
            Destroy(Gen1);
            Destroy(Gen2);
            Destroy(Gen3);
            Destroy(Gen4);
            Banner.SetActive(true);
            
        }
        else
        {
            //Destroy del enemigo que llegue a la meta (globo)
            Destroy(other.gameObject);
        }
    }
}
