using UnityEngine;
using UnityEngine.UI;//se agrega codigo para utilizar GameObjects de tipo UI

public class PuntuacionB : MonoBehaviour 
{
	int keyB; //llave del controlador de puntos
	private int _puntuacionB;
	/// <summary>
	/// Stored XORed with a key redrawn on every write. Random.Range with int bounds excludes the
	/// top, so keys lie in 0 to int.MaxValue - 1. Before any write both fields are 0, so the score
	/// reads 0.
	/// </summary>
	public int puntuacionB // aqui inicia la definicion de puntos
	{
		get
		{
			return _puntuacionB ^ keyB;
		}
		set
		{
			keyB = Random.Range(0,int.MaxValue);
			_puntuacionB = (value ^ keyB);
		}
	} //aqui termina la definicion
	public TextMesh marcador;
	void Start () 
	{
		NotificationCenter.DefaultCenter ().AddObserver (this, "incrementarPuntosB"); //si son los puntos de el centro de murciel
		NotificationCenter.DefaultCenter ().AddObserver (this, "AcabaPartidaB"); //si se acabo la partida entonces...
		ActualizarMarcador();

	}
	
	void incrementarPuntosB(Notification notificacion)
	{
		
		// Notification data must be a boxed int, or this cast throws.
		int puntosGanados = (int)notificacion.data; 
		puntuacionB += puntosGanados;
		
		if (puntuacionB >= 0 ) {
			ActualizarMarcador (); 
		} else if (puntuacionB < 0) {
			puntuacionB = 0;
			ActualizarMarcador();
		}
		
	}
	
	void  AcabaPartidaB(Notification notificacion){ //aqui definira los logros
		if (puntuacionB > EstadoJuego.estadojuego.puntuacionMaximaB) { //aqui mandara al metodo estjue definido en el otro archivo
			EstadoJuego.estadojuego.puntuacionMaximaB = puntuacionB;
			EstadoJuego.estadojuego.Guardar ();
		}
		// Reported at every round end, not only on a new best; the result callback is ignored.
		Social.ReportScore (puntuacionB, "LEADERBOARD_ID", (bool success) => {}); //aqui mandara el puntaje acumulado al centro de pulguitas presionando el ID

		//logro aqui abajo si se pasan 500 promedios en un solo intento
		if (puntuacionB >= 500) {
			Social.ReportProgress ("ACHIEVEMENT_BRONZE_ID", 100f, (bool success) => {}); //aqui lanzara 100 promedios al lado de recolector universitario de bronce
		}
		
		// Checks are cumulative, so a 750 run reports bronze, silver and gold. Unlike the medal
		// screen, this uses this run's score.
		if (puntuacionB >= 600) {
			Social.ReportProgress ("ACHIEVEMENT_SILVER_ID", 100f, (bool success) => {}); //aqui lanzara 100 promedios al lado de recolector universitario de plata
		}
		
		if (puntuacionB >= 700) {
			Social.ReportProgress ("ACHIEVEMENT_GOLD_ID", 100f, (bool success) => {}); //aqui lanzara 100 promedios al lado de recolector universitario de oro
		}
		
		if (puntuacionB >= 800) {
			Social.ReportProgress ("ACHIEVEMENT_PLATINUM_ID", 100f, (bool success) => {}); //aqui lanzara 100 promedios al lado de recolector universitario de platino
		}
		
		if (puntuacionB >= 900) {
			Social.ReportProgress ("ACHIEVEMENT_DIAMOND_ID", 100f, (bool success) => {}); //aqui lanzara 100 promedios al lado de recolector universitario de diamante
		}
		
		if (puntuacionB >= 1000) {
			Social.ReportProgress ("ACHIEVEMENT_SUPER_ID", 100f, (bool success) => {}); //aqui lanzara 100 promedios al lado de recolector universitario de super
		}

	}
	
	void ActualizarMarcador()
	{
		marcador.text = puntuacionB.ToString ();
		
	}
	
	void Update()
	{
		
	}
	
}
