/*
 * Holds the round 15 score: it adds points posted as incrementarPuntos15, floors the total at
 * zero, shows it on marcador, and saves it as the record when AcabaPartida15 arrives with a higher
 * score.
 */
using UnityEngine;

public class Puntuacion15 : MonoBehaviour {


	private int key15;

	private int _puntuacion15;

	
	public int puntuacion15 {
		get { return _puntuacion15 ^ key15; }
		set { key15 = Random.Range ( 0, int.MaxValue );
			
			_puntuacion15 = value ^ key15;			}
	}
	
	
	
	public TextMesh marcador;

	// Use this for initialization
	void Start () {
		
		NotificationCenter.DefaultCenter().AddObserver( this, "incrementarPuntos15" );
		NotificationCenter.DefaultCenter().AddObserver( this, "AcabaPartida15" );
		
		ActualizarMarcador();
		
	}

	void incrementarPuntos15( Notification notificacion )  {
		
		int puntosGanados = (int) notificacion.data;        
		puntuacion15 += puntosGanados;
		if(puntuacion15 >= 0)
			ActualizarMarcador();
		// Floors the score at zero: a score of 3 plus a tapped host's -10 gives -7, which is reset
		// to 0 and shown.
		if(puntuacion15 < 0){
			puntuacion15 = 0;
			ActualizarMarcador();
		}
		
	}
	
	void AcabaPartida15( Notification notificacion )  {
		
		if ( puntuacion15 > EstadoJuego.estadojuego.puntuacionMaxima15 ) {
			
			EstadoJuego.estadojuego.puntuacionMaxima15 = puntuacion15;
			
			EstadoJuego.estadojuego.Guardar();
		}
		
	}
	
	
	void ActualizarMarcador(){
		
		
		marcador.text = puntuacion15.ToString();
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
