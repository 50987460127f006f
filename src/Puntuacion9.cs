/*
 * Keeps the score for this level, adding the points posted with incrementarPuntos9 and saving a
 * new best through EstadoJuego when AcabaPartida9 arrives. The score is stored XORed with key9,
 * which is redrawn on every set, and the getter XORs it back.
 */
using UnityEngine;
using UnityEngine.UI;//se agrega codigo para utilizar GameObjects de tipo UI

public class Puntuacion9 : MonoBehaviour 
{
	int key9;
	private int _puntuacion9;
	public int puntuacion9
	{
		get
		{
			return _puntuacion9 ^ key9;
		}
		set
		{
			key9 = UnityEngine.Random.Range(0,int.MaxValue);
			_puntuacion9 = (value ^ key9);
		}
	}
	public TextMesh marcador;
	void Start () 
	{
		NotificationCenter.DefaultCenter ().AddObserver (this, "incrementarPuntos9");
		NotificationCenter.DefaultCenter ().AddObserver (this, "AcabaPartida9");
		ActualizarMarcador();
	}
	
	void incrementarPuntos9(Notification notificacion)
	{
		
		int puntosGanados = (int)notificacion.data; 
		// Reads through the getter, then the setter stores the sum under a fresh key; for example,
		// 3 plus -10 gives -7, which the next step sets to 0.
		puntuacion9 += puntosGanados;
		
		// A negative total resets to 0 and redraws the board.
		if (puntuacion9 >= 0 ) {
			ActualizarMarcador (); 
		} else if (puntuacion9 < 0) {
			puntuacion9 = 0;
			ActualizarMarcador();
		}
		
	}
	
	void  AcabaPartida9(Notification notificacion){
		if (puntuacion9 > EstadoJuego.estadojuego.puntuacionMaxima9) {
			EstadoJuego.estadojuego.puntuacionMaxima9 = puntuacion9;
			EstadoJuego.estadojuego.Guardar ();
		}
	}
	
	void ActualizarMarcador()
	{
		marcador.text = puntuacion9.ToString ();
		
	}
	
	void Update()
	{
		
	}
}
