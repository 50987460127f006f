/*
 * Holds this level's score masked with a random key. It adds amounts posted as
 * "incrementarPuntos12", shows the total on marcador, and on "AcabaPartida12" saves it to
 * EstadoJuego if it is higher.
 */
using UnityEngine;

public class Puntuacion12 : MonoBehaviour {
	private int key12;
	private int _puntuacion12;

	public int puntuacion12 {
		get {
			return (_puntuacion12 ^ key12);
		}
		// Each write draws a new key and stores value XOR key, and the getter XORs it back. For
		// example, 5 with key 3 is stored as 6 and read as 5.
		set { key12 = Random.Range( 0, int.MaxValue );
			_puntuacion12 = value ^ key12;
		}
	}
	public TextMesh marcador;

	void Start () 
	{
		NotificationCenter.DefaultCenter().AddObserver(this,"incrementarPuntos12");
		NotificationCenter.DefaultCenter().AddObserver(this,"AcabaPartida12");
		ActualizarMarcador ();
	}
	void incrementarPuntos12(Notification notificacion)
	{
		int puntosGanados = (int) notificacion.data;

		puntuacion12 += puntosGanados;
		if (puntuacion12 >= 0) 
		{
			ActualizarMarcador();
		} 
		else if (puntuacion12 < 0) 
		{
			puntuacion12 = 0;
			ActualizarMarcador();
		}
	} 

	void AcabaPartida12(Notification notificacion)
	{
		if (puntuacion12 > EstadoJuego.estadojuego.puntuacionMaxima12)
		{
			EstadoJuego.estadojuego.puntuacionMaxima12 = puntuacion12;
			EstadoJuego.estadojuego.Guardar();
		}
	}
	void ActualizarMarcador(){
		marcador.text = puntuacion12.ToString ();
	}
	void Update () {
	
	}
}
