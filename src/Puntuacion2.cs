/*
 * Keeps the level score, adding each "incrementarPuntos2" notification's int data and showing the
 * total on marcador. On "AcabaPartida2" it writes the score to puntuacionMaxima2 and calls Guardar
 * only when it beats that best.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Puntuacion2 : MonoBehaviour {

	private int key2;

	private int _puntuacion2;

	public int puntuacion2
	{
		get {return _puntuacion2 ^ key2;}
		// Each set draws a new key in [0, int.MaxValue) and keeps value XOR key; the getter XORs
		// back, so 7 with key 12 is held as 11 and read as 7.
		set
		{
			key2 = Random.Range (0,int.MaxValue);
			_puntuacion2 = value ^ key2;
		}
	}
	public TextMesh marcador;

	void Start ()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "incrementarPuntos2");

		NotificationCenter.DefaultCenter().AddObserver(this, "AcabaPartida2");
		ActualizarMarcador ();
	}

	void incrementarPuntos2 (Notification notificacion)
	{
		int puntosGanados = (int)notificacion.data;
		puntuacion2 += puntosGanados;
		// A -10 tap on a score of 4 gives -6, which is reset to 0 before display.
		if (puntuacion2 >= 0)
			ActualizarMarcador ();
		else if (puntuacion2 < 0){
			puntuacion2 = 0;
			ActualizarMarcador ();
		}

	}

	void AcabaPartida2 (Notification notificacion)	{

		if (puntuacion2 > EstadoJuego.estadojuego.puntuacionMaxima2) {

			EstadoJuego.estadojuego.puntuacionMaxima2 = puntuacion2;
			EstadoJuego.estadojuego.Guardar();
		}
	}
	void ActualizarMarcador ()
	{	
		marcador.text = puntuacion2.ToString ();
	}

	// Update is called once per frame
	void Update () 
	{
	
	}
}
