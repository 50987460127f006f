/*
 * Stores the score, adds the values posted with incrementarPuntos13, clamps the result at zero and
 * shows it in marcador. On AcabaPartida13 it saves the score if it beats the stored best.
 */
using UnityEngine;

public class Puntuacion13 : MonoBehaviour {
	private int key13;
	private int _puntuacion13;
	
	public int puntuacion13{
		get{
			// The field holds the score XORed with a key redrawn on every set. For example, 7 with
			// key 5 is stored as 2, and 2 ^ 5 returns 7.
			return _puntuacion13 ^ key13;
		}
		set{
			key13 = Random.Range(0,int.MaxValue);
			_puntuacion13 = value ^ key13;
		}
	}
	
	public TextMesh marcador;

	void Start () {
		NotificationCenter.DefaultCenter().AddObserver(this,"incrementarPuntos13");
		NotificationCenter.DefaultCenter().AddObserver(this,"AcabaPartida13");
		ActualizarMarcador();
	}


	private void incrementarPuntos13( Notification notificacion)
	{
		int puntosGanados = (int)notificacion.data;
		// A -10 on a score of 5 gives -5, which is reset to 0 before display.
		puntuacion13 += puntosGanados;
		if(puntuacion13 >= 0)
			ActualizarMarcador();
		else if(puntuacion13 < 0) {
			puntuacion13 = 0;
			ActualizarMarcador();
		}
	}

	private void AcabaPartida13( Notification notificacion)
	{
		if (puntuacion13 > EstadoJuego.estadojuego.puntuacionMaxima13) {
			EstadoJuego.estadojuego.puntuacionMaxima13 = puntuacion13;
			EstadoJuego.estadojuego.Guardar ();
		}
	}
	private void ActualizarMarcador()
	{
		marcador.text = puntuacion13.ToString();
	}
	// Update is called once per frame
	void Update () {
	
	}
}
