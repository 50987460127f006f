/*
 * Fills a game-over panel each time it is enabled: shows Puntuacion2's score, copies the saved
 * best score when EstadoJuego.estadojuego exists, and lights stars by score. Every frame the score
 * turns green while it beats the record.
 */
using UnityEngine;

public class ActValorGameOver2 : MonoBehaviour {

	public TextMesh totalPieza;
	public TextMesh record;
	public Puntuacion2 puntuacion2;
	public GameObject StarY;
	public GameObject StarY1;
	public GameObject StarY2;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (int.Parse(totalPieza.text) > int.Parse(record.text)) {
			totalPieza.color = Color.green;
		} else {
			totalPieza.color = Color.white;		
		}
	}

	void OnEnable(){			
		totalPieza.text = puntuacion2.puntuacion2.ToString();

		if (EstadoJuego.estadojuego != null) {
			record.text = EstadoJuego.estadojuego.puntuacionMaxima2.ToString();
		}

		// Thresholds are cumulative, so a score of 175 turns on StarY and StarY1; stars are only
		// switched on here.
		if (int.Parse(totalPieza.text) >= 150) {
			StarY.SetActive(true);
		}

		if (int.Parse(totalPieza.text) >= 170) {
			StarY.SetActive(true);
			StarY1.SetActive(true);
		}

		if (int.Parse(totalPieza.text) >= 180) {
			StarY.SetActive(true);
			StarY1.SetActive(true);
			StarY2.SetActive(true);
		}
	}

}
