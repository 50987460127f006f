/*
 * Shows the level-five result: on enable it copies the live score and the saved best into two text
 * meshes and lights stars, and each frame the score turns green while it is above the best.
 */
using UnityEngine;

public class ActValorGameOver5 : MonoBehaviour {

	public TextMesh totalPieza;
	public TextMesh record;
	public Puntuacion5 puntuacion5 ;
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
		
	totalPieza.text = puntuacion5.puntuacion5.ToString();

			if (EstadoJuego.estadojuego != null) 
			{
				record.text = EstadoJuego.estadojuego.puntuacionMaxima5.ToString ();

			}
		// The thresholds are cumulative, so a score of 165 passes the first two checks and lights
		// two stars.
		if (int.Parse (totalPieza.text) >= 140) {
		
			StarY.SetActive (true); 
		
		}
		if (int.Parse (totalPieza.text) >= 160) {
			StarY.SetActive (true); 
			StarY1.SetActive (true); 
			
		}
		if (int.Parse (totalPieza.text) >= 180) {
			StarY.SetActive (true);
			StarY1.SetActive (true);
			StarY2.SetActive (true);
			
		}
	}
}
