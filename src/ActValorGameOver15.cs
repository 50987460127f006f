/*
 * Fills the end-of-round panel for round 15: on enable it copies the live score and the saved
 * record into text meshes and lights up to three stars. Each frame it tints the score green while
 * it beats the record.
 */
using UnityEngine;

public class ActValorGameOver15 : MonoBehaviour {
	public TextMesh totalPieza;
	public TextMesh record;

	public Puntuacion15 puntuacion15;

	public GameObject StarY;
	public GameObject StarY1;
	public GameObject StarY2;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		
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
		totalPieza.text= puntuacion15.puntuacion15.ToString();
		if(EstadoJuego.estadojuego!=null)
		{
			
			record.text = EstadoJuego.estadojuego.puntuacionMaxima15.ToString();
		}

		// The thresholds add up: a score of 560 passes the first two checks, so StarY and StarY1
		// turn on and StarY2 stays as it was.
		if (int.Parse (totalPieza.text) >= 500) {
			StarY.SetActive(true);	
		}

		if(int.Parse (totalPieza.text) >= 550) {
			StarY.SetActive(true);
			StarY1.SetActive(true);
			
		}

		if(int.Parse (totalPieza.text) >= 600) {
			StarY.SetActive(true);
			StarY1.SetActive(true);
			StarY2.SetActive(true);
		}
	}
}
