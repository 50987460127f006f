/*
 * Holds this level's score masked with a random key. It adds amounts posted as
 * "incrementarPuntos11", shows the total on marcador, and on "AcabaPartida11" saves it to
 * EstadoJuego if it is higher.
 */
using UnityEngine;

public class Puntuacion11 : MonoBehaviour {
	private int key11;
	private int _puntuacion11;

	public int puntuacion11 {
		get {
			return (_puntuacion11 ^ key11);
		}
		// Each write draws a new key and stores value XOR key, and the getter XORs it back. For
		// example, 5 with key 3 is stored as 6 and read as 5.
		set { key11 = Random.Range( 0, int.MaxValue );
			_puntuacion11 = value ^ key11;
		}
	}
	public TextMesh marcador;

	void Start () {
		NotificationCenter.DefaultCenter().AddObserver(this,"incrementarPuntos11");
		NotificationCenter.DefaultCenter().AddObserver(this,"AcabaPartida11");
		ActualizarMarcador ();
	}

	void incrementarPuntos11(Notification notificacion){
		int puntosGanados = (int) notificacion.data;

		puntuacion11 += puntosGanados;
		if (puntuacion11 >= 0) {
			ActualizarMarcador();
		} else if (puntuacion11 < 0) {
			puntuacion11 = 0;
			ActualizarMarcador();
		}
	} 

	void AcabaPartida11(Notification notificacion){
		if (puntuacion11 > EstadoJuego.estadojuego.puntuacionMaxima11) {
			EstadoJuego.estadojuego.puntuacionMaxima11 = puntuacion11;
			EstadoJuego.estadojuego.Guardar();
		}
	}
	void ActualizarMarcador(){
		marcador.text = puntuacion11.ToString ();
	}
	void Update () {
	
	}
}
