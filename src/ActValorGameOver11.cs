/*
 * Fills a game-over panel when it is shown. The run's score and the saved best score are copied
 * into two text meshes, and up to three star objects are switched on by score. Each frame after
 * that, the score text is tinted against the best.
 */
using UnityEngine;

public class ActValorGameOver11 : MonoBehaviour {

    public TextMesh totalPieza;
    public TextMesh record;
    public Puntuacion11 puntuacion11;

    public GameObject StarY;
    public GameObject StarY1;
    public GameObject StarY2;

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        // Both texts are parsed as integers every frame. A tie with the record stays white, and
        // only a strictly higher score turns green.
        if (int.Parse(totalPieza.text) > int.Parse(record.text))
        {
            totalPieza.color = Color.green; ;
        }
        else
        {
            totalPieza.color = Color.white;
        }

    }


    void OnEnable()
    {
        
        totalPieza.text = puntuacion11.puntuacion11.ToString();
        if (EstadoJuego.estadojuego != null)
        {
            record.text = EstadoJuego.estadojuego.puntuacionMaxima11.ToString();
        }

        // Thresholds are cumulative: a score of 355 lights StarY and StarY1 but not StarY2.
        if(int.Parse(totalPieza.text) >= 340)
        {
            StarY.SetActive(true);
        }

        if (int.Parse(totalPieza.text) >= 350)
        {
            StarY.SetActive(true);
            StarY1.SetActive(true);
        }

        if (int.Parse(totalPieza.text) >= 370)
        {
            StarY.SetActive(true);
            StarY1.SetActive(true);
            StarY2.SetActive(true);
        }
    }
}
