using UnityEngine;
using UnityEngine.UI;//se agrega codigo para utilizar GameObjects de tipo UI

public class ActValorGameOverB : MonoBehaviour {
	public TextMesh totalPieza;
	public TextMesh record;
	public PuntuacionB puntuacionB;
	public GameObject MedallaBronce;
	public GameObject MedallaPlata;
	public GameObject MedallaOro;
	public GameObject MedallaPlatino;
	public GameObject MedallaDiamante;
	public GameObject MedallaSuper;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Parsed every frame, so both texts must hold whole numbers or int.Parse throws. Cyan only
		// when the record is strictly beaten.
		if (int.Parse (totalPieza.text) > int.Parse (record.text)) {
			totalPieza.color = Color.cyan;
		} else {
			totalPieza.color = Color.white;
		}
	}

	/// <summary>
	/// Runs each time this object is switched on. Medals follow the saved best, not this run. Each
	/// higher tier switches the lower ones off, so a best of 750 leaves only gold. Below 500, or
	/// without a game state, no medal is changed.
	/// </summary>
	void OnEnable (){
		totalPieza.text = puntuacionB.puntuacionB.ToString();
		if (EstadoJuego.estadojuego != null) { //solo muestra el record si ya existe el estado del juego
			record.text = EstadoJuego.estadojuego.puntuacionMaximaB.ToString();
		} else return; //sin estado del juego no hay medallas
//if para hacer que las medallas se vayan actualizando conforme se ejecuta el programa
		if (EstadoJuego.estadojuego.puntuacionMaximaB >= 500) {
			MedallaBronce.SetActive(true);
		}
		if (EstadoJuego.estadojuego.puntuacionMaximaB >= 600) {
			MedallaBronce.SetActive(false);
			MedallaPlata.SetActive(true);
		}
		
		if (EstadoJuego.estadojuego.puntuacionMaximaB >= 700) {
			MedallaBronce.SetActive(false);
			MedallaPlata.SetActive(false);
			MedallaOro.SetActive(true);
		}
		
		if (EstadoJuego.estadojuego.puntuacionMaximaB >= 800) {
			MedallaBronce.SetActive(false);
			MedallaPlata.SetActive(false);
			MedallaOro.SetActive(false);
			MedallaPlatino.SetActive(true);
		}
		
		if (EstadoJuego.estadojuego.puntuacionMaximaB >= 900) {
			MedallaBronce.SetActive(false);
			MedallaPlata.SetActive(false);
			MedallaOro.SetActive(false);
			MedallaPlatino.SetActive(false);
			MedallaDiamante.SetActive(true);
		}
		
		if (EstadoJuego.estadojuego.puntuacionMaximaB >= 1000) {
			MedallaBronce.SetActive(false);
			MedallaPlata.SetActive(false);
			MedallaOro.SetActive(false);
			MedallaPlatino.SetActive(false);
			MedallaDiamante.SetActive(false);
			MedallaSuper.SetActive(true);
		}
		
	}
}
