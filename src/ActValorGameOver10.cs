/*
 * Fills a game-over panel when it is enabled: it copies the round's score and the saved best into
 * two texts and lights stars by score. Each frame the score turns green only while it beats the
 * record.
 */
using UnityEngine;

public class ActValorGameOver10 : MonoBehaviour {

    public TextMesh totalPieza;
    public TextMesh record;
    public Puntuacion10 puntuacion10;
    public GameObject StarY;
    public GameObject StarY1;
    public GameObject StarY2; 

    // Use this for initialization
       
        void Start () {
	      
	}
	
	// Update is called once per frame
	void Update () {
       // Both texts are parsed every frame, so each must hold a whole number.
       if (int.Parse(totalPieza.text) > int.Parse(record.text))
       {
            totalPieza.color = Color.green;
       }
        else
        {
            totalPieza.color = Color.white;
        }

	}
    void OnEnable()
    {
        totalPieza.text = puntuacion10.puntuacion10.ToString();
      if (EstadoJuego.estadojuego != null) { 
           record.text = EstadoJuego.estadojuego.puntuacionMaxima10.ToString();
       }
        // Stars add up: 740 lights StarY and StarY1, and 750 or more lights all three.
        if (int.Parse(totalPieza.text) >= 700)
        {
           StarY.SetActive(true);
        }
        if (int.Parse(totalPieza.text) >= 730)
        {
            StarY.SetActive(true);
            StarY1.SetActive(true);
        }
        if (int.Parse(totalPieza.text) >= 750)
        {
            StarY.SetActive(true);
            StarY1.SetActive(true);
            StarY2.SetActive(true);
        }
    }
}
