/*
 * Builds the end-of-round panel when enabled: copies the live score and the stored best into two
 * text meshes and lights up to three stars. Every frame afterwards it tints the score green while
 * it beats the best, and white otherwise.
 */
using UnityEngine;

public class ActValorGameOver8 : MonoBehaviour {
public TextMesh totalPieza;
public TextMesh record;
public Puntuacion8 puntuacion8;

public GameObject StarY;
public GameObject StarY1;
public GameObject StarY2;
	
	void Start () {
	}
	

	void Update () {
		
		// Both texts are parsed every frame, so each must hold an integer or int.Parse throws; a
		// tie stays white.
		if (int.Parse(totalPieza.text) > int.Parse(record.text) ) {
			totalPieza.color=Color.green;
		}else{
			totalPieza.color=Color.white;
		}
	}

	void OnEnable(){
		
		
		totalPieza.text = puntuacion8.puntuacion8.ToString (); 
		
		// With no EstadoJuego instance the record mesh keeps whatever text it already had.
		if (EstadoJuego.estadojuego != null) {
			record.text = EstadoJuego.estadojuego.puntuacionMaxima8.ToString ();
			
		}
				
		// One star at 430, two at 450, three from 460, e.g. 455 shows two. Stars are only
		// switched on here.
		if (int.Parse(totalPieza.text) >= 430 ) {
			StarY.SetActive (true);
		}
		if(int.Parse(totalPieza.text) >= 450 ) {
			StarY.SetActive (true);
			StarY1.SetActive (true);
		}
		
		if (int.Parse(totalPieza.text) >= 460 ) {
			StarY.SetActive (true);
			StarY1.SetActive (true);
			StarY2.SetActive (true);
		}
	}


}
