/*
 * Fills the game-over panel when it is enabled. It copies the current score and the stored record
 * into text meshes and lights stars at 430, 450 and 470 points. Each frame it tints the score
 * green while it beats the record.
 */
using UnityEngine;

public class ActValorGameOver12 : MonoBehaviour {
	public TextMesh totalPieza;
	public Puntuacion12 puntuacion12;
	public TextMesh record;
	public GameObject StarY;
	public GameObject StarY1;
	public GameObject StarY2;

	void Start () {
	}

	void Update () {

		
		if (int.Parse (totalPieza.text) > int.Parse (record.text)) {


			totalPieza.color = Color.green;

		} else {

			totalPieza.color = Color.white;
		}
	}
	void OnEnable(){
		totalPieza.text = puntuacion12.puntuacion12.ToString ();
        if (EstadoJuego.estadojuego != null)
        {
            record.text = EstadoJuego.estadojuego.puntuacionMaxima12.ToString();
        }


        // The thresholds add up. A score of 455 passes the first two checks and lights only StarY
        // and StarY1.
        if (int.Parse (totalPieza.text) >= 430) {

			StarY.SetActive (true);

		} 
		if (int.Parse (totalPieza.text) >= 450) {

			StarY.SetActive (true);
			StarY1.SetActive (true);

		} 
		if (int.Parse (totalPieza.text) >= 470) {

			StarY.SetActive (true);
			StarY1.SetActive (true);
			StarY2.SetActive (true);

		} 
	}
}
