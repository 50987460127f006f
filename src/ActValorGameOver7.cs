/*
 * Fills the game-over panel with this run's score and the stored best, and lights up to three
 * stars by score. Each frame it tints the score green while it beats the record.
 */
using UnityEngine;

public class ActValorGameOver7 : MonoBehaviour {

	public TextMesh totalPieza;
	public TextMesh record;
	public Puntuacion7 puntuacion7;

	//Estrellas
	public GameObject StarY;
	public GameObject StarY1;
	public GameObject StarY2;

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Both text meshes must hold whole numbers, because they are parsed again every frame. A
		// tie with the record stays white.
		if(int.Parse(totalPieza.text)>int.Parse(record.text)){
			totalPieza.color = Color.green;
		}
		else{
			totalPieza.color = Color.white;
		}
	}
	void OnEnable(){
		totalPieza.text = puntuacion7.puntuacion7.ToString();
		if(EstadoJuego.estadojuego !=null){
			record.text = EstadoJuego.estadojuego.puntuacionMaxima7.ToString();		
		}
		// The star thresholds build on each other. A score of 425 passes 400 and 420, so two stars
		// show; 430 or more shows all three.
		if(int.Parse(totalPieza.text)>=400){
			StarY.SetActive(true);		
		}
		if(int.Parse(totalPieza.text)>=420){
			StarY.SetActive(true);
			StarY1.SetActive(true);		
		}
		if(int.Parse(totalPieza.text)>=430){
			StarY.SetActive(true);
			StarY1.SetActive(true);
			StarY2.SetActive(true);		
		}
	}
}
