/*
 * On enable, copies the Puntuacion13 score and the saved puntuacionMaxima13 best into two text
 * meshes and switches on up to three stars by score. After that, each frame tints the score green
 * while it is above the best.
 */
using UnityEngine;
using UnityEngine.UI;


public class ActValorGameOver13 : MonoBehaviour {

	public TextMesh totalPieza;
	public TextMesh record;
	public Puntuacion13 puntuacion13;

	public GameObject StarY;
	public GameObject StarY1;
	public GameObject StarY2;
	// Use this for initialization

	
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if (int.Parse (totalPieza.text) > int.Parse (record.text)) {
			totalPieza.color = Color.green;
			
		} else totalPieza.color = Color.white;
		
	}
	void OnEnable(){
		totalPieza.text = puntuacion13.puntuacion13.ToString();
	
		if (EstadoJuego.estadojuego != null) {
			record.text = EstadoJuego.estadojuego.puntuacionMaxima13.ToString();
		}
		// Thresholds stack. A score of 560 passes 500 and 550, so StarY and StarY1 are switched on
		// and StarY2 keeps its previous state.
		if (int.Parse (totalPieza.text)>= 500) {
			StarY.SetActive(true);
		}
		if (int.Parse (totalPieza.text)>= 550) {
			StarY.SetActive(true);
			StarY1.SetActive(true);
		}
		if (int.Parse (totalPieza.text)>= 600) {
			StarY.SetActive(true);
			StarY1.SetActive(true);
			StarY2.SetActive(true);
		}
	}	
}
