using UnityEngine;

/// <summary>
/// Score keeper for "incrementarPuntosB" and "AcabaPartidaB". The score is kept only in encoded
/// form.
/// </summary>
public class PuntuacionM2 : MonoBehaviour {

	private int keyB;               // random key for encoded variable
	private int _puntuacionB;       // encoded value variable

	// public variable utilizada para representar la puntuacion en el GUI de la misma
	
	public TextMesh marcador;
	
	/// <summary>
	/// Each set XORs with a fresh random key, so the field never holds the plain score. With value
	/// 30 and key 5, 27 is stored, and 27 ^ 5 gives back 30.
	/// </summary>
	public int puntuacionB   {
		get { 
			return _puntuacionB ^ keyB; 
		}/*GET */
		set {
			keyB = Random.Range(0, int.MaxValue); //change random key
			
			_puntuacionB = value ^ keyB;          //encode and save data
		}/* SET */
	}

	void Start () {
		NotificationCenter.DefaultCenter().AddObserver(this, "incrementarPuntosB");
		NotificationCenter.DefaultCenter().AddObserver(this, "AcabaPartidaB");

		ActualizarMarcador();

	}

	void incrementarPuntosB(Notification notificacion){
		int puntosGanados = (int)notificacion.data;
		puntuacionB += puntosGanados;
		
		// A negative total is reset to 0. Every total refreshes marcador.
		if(puntuacionB >= 0 ){
			ActualizarMarcador();
		}
		else if(puntuacionB<0)
		{
			puntuacionB = 0;
			ActualizarMarcador();
		}			
	}

	void AcabaPartidaB(Notification notificacion){
		// This needs EstadoJuego.estadojuego set. The record is saved only when this run beats it.
		if( puntuacionB > EstadoJuego.estadojuego.puntuacionMaximaB )
		{
			EstadoJuego.estadojuego.puntuacionMaximaB = puntuacionB;  // establecemos la puntuacion máxima en la clase de estado del juego si hemos superado la anterior
			EstadoJuego.estadojuego.Guardar();
		}

		// Every threshold this run reaches is reported at 100 percent. A score of 80 reports
		// bronze, silver and gold.
		Social.ReportScore(puntuacionB, "LEADERBOARD_ID_PLACEHOLDER", (bool success) => {
		});

		// medallas

		if(puntuacionB >=25){
			Social.ReportProgress("ACHIEVEMENT_BRONZE_ID_PLACEHOLDER", 100.0,   (bool success) => {
			});
		}
		if(puntuacionB >=50){
			Social.ReportProgress("ACHIEVEMENT_SILVER_ID_PLACEHOLDER", 100.0,   (bool success) => {
			});
		}
		if(puntuacionB >=75){
			Social.ReportProgress("ACHIEVEMENT_GOLD_ID_PLACEHOLDER", 100.0,   (bool success) => {
			});
		}
		if(puntuacionB >=100){
			Social.ReportProgress("ACHIEVEMENT_PLATINUM_ID_PLACEHOLDER", 100.0,   (bool success) => {
			});
		}
		if(puntuacionB >=150){
			Social.ReportProgress("ACHIEVEMENT_DIAMOND_ID_PLACEHOLDER", 100.0,   (bool success) => {
			});
		}
		if(puntuacionB >=200){
			Social.ReportProgress("ACHIEVEMENT_SUPER_ID_PLACEHOLDER", 100.0,   (bool success) => {
			});
		}

	}

	void ActualizarMarcador(){
		// GUI
		marcador.text = puntuacionB.ToString(); // actualizamos la variable texto del marcador con el valor de la pnutacion
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
