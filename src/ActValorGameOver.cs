/*
 * When the object is enabled, this shows the current score and the stored record and turns on up
 * to three stars by score. Each frame it then colors the score green only while it is above the
 * record.
 */
using UnityEngine;

public class ActValorGameOver : MonoBehaviour

{ 

	public TextMesh totalPieza;
	public TextMesh record;
	
	public Puntuacion puntuacion;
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
	
	void OnEnable() 
	{

		totalPieza.text = puntuacion.puntuacion.ToString ();
		if (EstadoJuego.estadojuego != null) {
			record.text = EstadoJuego.estadojuego.puntuacionMaxima.ToString ();
		}

		// The thresholds add up: a score of 215 passes 180 and 210, so StarY and StarY1 light.
		// Nothing here turns a star off.
		if (int.Parse (totalPieza.text) >= 180) {
			StarY.SetActive (true);
		} 

		if (int.Parse (totalPieza.text) >= 210) {
			StarY.SetActive (true);
			StarY1.SetActive (true);
		} 

		if (int.Parse (totalPieza.text) >= 240) {
			StarY.SetActive (true);
			StarY1.SetActive (true);
			StarY2.SetActive (true);
		} 

	}
}
