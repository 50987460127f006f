using UnityEngine;

/// <summary>
/// Game-over panel. It shows this run's score and the stored record, and activates the medal for
/// the record, not for this run.
/// </summary>
public class ActValorGameOverM2 : MonoBehaviour {

	public TextMesh totalPieza;

	public TextMesh record;
	
	public PuntuacionM2 puntuacionB;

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
	
		// Both TextMesh texts must hold integers, or int.Parse throws every frame. A score above
		// the record is highlighted cyan.
		if (int.Parse(totalPieza.text) > int.Parse(record.text)){totalPieza.color = Color.cyan;}//tambien lo hacemos, directamente, por quedar resaltado cuando se supera el record
		else {totalPieza.color = Color.white; } 

	}

	void OnEnable() {
		
		totalPieza.text = puntuacionB.puntuacionB.ToString(); 

		if (EstadoJuego.estadojuego != null)
		{
			record.text = EstadoJuego.estadojuego.puntuacionMaximaB.ToString(); // utilizamos la variable record, para mostrar la puntuacion record del usuario almacenada en la variable persistente de estado del juego

		}
		else return; // without a game state no medal is changed

		// The thresholds ascend, and each match hides the lower medals. A record of 120
		// leaves only Platino active; below 25 none is activated.
		if(EstadoJuego.estadojuego.puntuacionMaximaB >= 25) {
			MedallaBronce.SetActive(true);
		}
		
		if(EstadoJuego.estadojuego.puntuacionMaximaB >= 50) {
			MedallaBronce.SetActive(false);
			MedallaPlata.SetActive(true);
		}
		
		if(EstadoJuego.estadojuego.puntuacionMaximaB >= 75) {
			MedallaBronce.SetActive(false);
			MedallaPlata.SetActive(false);
			MedallaOro.SetActive(true);
		}
		
		if(EstadoJuego.estadojuego.puntuacionMaximaB >= 100) {
			MedallaBronce.SetActive(false);
			MedallaPlata.SetActive(false);
			MedallaOro.SetActive(false);
			MedallaPlatino.SetActive(true);
		}
		
		if(EstadoJuego.estadojuego.puntuacionMaximaB >= 150) {
			MedallaBronce.SetActive(false);
			MedallaPlata.SetActive(false);
			MedallaOro.SetActive(false);
			MedallaPlatino.SetActive(false);
			MedallaDiamante.SetActive(true);
		}

		if(EstadoJuego.estadojuego.puntuacionMaximaB >= 200) {
			MedallaBronce.SetActive(false);
			MedallaPlata.SetActive(false);
			MedallaOro.SetActive(false);
			MedallaPlatino.SetActive(false);
			MedallaDiamante.SetActive(false);
			MedallaSuper.SetActive(true);
		}

	}
	
}
