/*
 * Shows the level-six result: on enable it copies the live score and the saved best into two text
 * meshes and lights stars, and each frame the score turns green while it is above the best.
 */
using UnityEngine;

public class ActValorGameOver6 : MonoBehaviour {

	public TextMesh totalPieza;
	public TextMesh record;
	public Puntuacion6 puntuacion6 ;
	public GameObject StarY;
	public GameObject StarY1;
	public GameObject StarY2;
	void Start () {
		
	}
	
	void Update () {
		// Both texts must hold integers or int.Parse throws; a score equal to the best stays
		// white.
		if (int.Parse (totalPieza.text) > int.Parse (record.text)) {
			totalPieza.color = Color.green;
		} else {
	totalPieza.color =Color.white;
		}
	}
	
	void OnEnable () 
	{		
		
	totalPieza.text = puntuacion6.puntuacion6.ToString();

			if (EstadoJuego.estadojuego != null) 
			{
				record.text = EstadoJuego.estadojuego.puntuacionMaxima6.ToString ();

			}
		// The thresholds are cumulative, so a score of 265 passes the first two checks and lights
		// two stars.
		if (int.Parse (totalPieza.text) >= 250) {
		
			StarY.SetActive (true); 
		
		}
		if (int.Parse (totalPieza.text) >= 260) {
			StarY.SetActive (true); 
			StarY1.SetActive (true); 
			
		}
		if (int.Parse (totalPieza.text) >= 280) {
			StarY.SetActive (true);
			StarY1.SetActive (true);
			StarY2.SetActive (true);
			
		}
	}
}
