/*
 * Builds the end-of-round panel when enabled: copies the live score and the stored best into two
 * text meshes and lights up to three stars. Every frame it tints the score green only while it is
 * strictly above the best.
 */
using UnityEngine;

public class ActValorGameOver9 : MonoBehaviour {
public TextMesh totalPieza;
public TextMesh record;
public Puntuacion9 puntuacion9;

public GameObject StarY;
public GameObject StarY1;
public GameObject StarY2;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		
		// Both texts must parse as integers every frame or int.Parse throws.
		if (int.Parse(totalPieza.text) > int.Parse(record.text) ) {
			totalPieza.color=Color.green;
		}else{
			totalPieza.color=Color.white;
		}
	}

	void OnEnable(){
		
		
		totalPieza.text = puntuacion9.puntuacion9.ToString (); 
		
		if (EstadoJuego.estadojuego != null) {
			record.text = EstadoJuego.estadojuego.puntuacionMaxima9.ToString ();
			
		}
				
		// One star from 430, two from 450, three from 470; for example 460 shows two. Stars are
		// never switched off here.
		if (int.Parse(totalPieza.text) >= 430 ) {
			StarY.SetActive (true);
		}
		if(int.Parse(totalPieza.text) >= 450 ) {
			StarY.SetActive (true);
			StarY1.SetActive (true);
		}
		
		if (int.Parse(totalPieza.text) >= 470 ) {
			StarY.SetActive (true);
			StarY1.SetActive (true);
			StarY2.SetActive (true);
		}
	}


}
