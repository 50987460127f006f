/*
 * Fills the game-over score and record labels when enabled, then each frame tints the score cyan
 * while it beats the record and white otherwise.
 */
using UnityEngine;

public class ActValorGameOverS : MonoBehaviour {

	public TextMesh totalPieza;
	public TextMesh record;
	public PuntuacionS puntuacionS;
	// Use this for initialization
	void Start () {

	
	}
	
	// Update is called once per frame
	void Update () {
		// int.Parse throws if either label holds non-numeric text.
		if (int.Parse(totalPieza.text) > int.Parse(record.text)) {
			totalPieza.color = Color.cyan;
		} else {
			totalPieza.color = Color.white;
		}
	}

	void OnEnable(){
		totalPieza.text  = puntuacionS.puntuacionS.ToString ();
		
		if(EstadoJuego.estadojuego!= null){
			
			record.text = EstadoJuego.estadojuego.puntuacionMaximaS.ToString ();
		}
	}

}
