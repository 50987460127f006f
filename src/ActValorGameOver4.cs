/*
 * Shows the final score from puntuacion4 and the stored record when the object is enabled, lights
 * up to three stars by score, and each frame colours the score green while it beats the record.
 */
using UnityEngine;

public class ActValorGameOver4 : MonoBehaviour {


	public TextMesh totalPieza ;
	public TextMesh record;

	public Puntuacion4 puntuacion4;

	public GameObject StarY;
	public GameObject StarY1;
	public GameObject StarY2;

	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {

		if (int.Parse(totalPieza.text) > int.Parse (record.text)) {

			totalPieza.color = Color.green;

		}else {

			totalPieza.color = Color.white;

		}
	}

	void OnEnable () {

		totalPieza.text = (puntuacion4.puntuacion4.ToString ());
    if (EstadoJuego.estadojuego != null)
    {
      record.text = (EstadoJuego.estadojuego.puntuacionMaxima4.ToString());
    }

		// Thresholds add up: a score of 240 passes the 200 and 230 checks, so StarY and StarY1 are
		// lit. Stars are only switched on here.
		if (int.Parse (totalPieza.text) >= 200) {

			StarY.SetActive (true);
		}
		if (int.Parse (totalPieza.text) >= 230) {

			StarY.SetActive (true);
			StarY1.SetActive (true);
		}
		if (int.Parse (totalPieza.text) >= 250) {

			StarY.SetActive (true);
			StarY1.SetActive (true);
			StarY2.SetActive (true);


	  }
	}
}
