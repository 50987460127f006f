/*
 * Holds the round 14 score: it adds the points posted as incrementarPuntos14, shows the total on a
 * text mesh, and saves a new record when AcabaPartida14 is posted.
 */
using UnityEngine;

public class Puntuacion14 : MonoBehaviour {
	
	
	private int key14;
	
	private int _puntuacion14;
	
	
	/// <summary>
	/// The score is held only XORed with a key that is redrawn on every write, and reading XORs it
	/// back. For example, value 7 with key 5 stores 2, and 2 ^ 5 = 7.
	/// </summary>
	public int puntuacion14 {
		get { return _puntuacion14 ^ key14; }
		set { key14 = Random.Range ( 0, int.MaxValue );
			
			_puntuacion14 = value ^ key14;			}
	}
	
	
	
	public TextMesh marcador;
	
	// Use this for initialization
	void Start () {
		
		NotificationCenter.DefaultCenter().AddObserver( this, "incrementarPuntos14" );
		NotificationCenter.DefaultCenter().AddObserver( this, "AcabaPartida14" );
		
		ActualizarMarcador();
		
	}
	
	void incrementarPuntos14( Notification notificacion )  {
		
		int puntosGanados = (int) notificacion.data;        
		puntuacion14 += puntosGanados;
		if(puntuacion14 >= 0)
			ActualizarMarcador();
		if(puntuacion14 < 0){
			puntuacion14 = 0;
			ActualizarMarcador();
		}
		
	}
	
	void AcabaPartida14( Notification notificacion )  {
		
		if ( puntuacion14 > EstadoJuego.estadojuego.puntuacionMaxima14 ) {
			
			EstadoJuego.estadojuego.puntuacionMaxima14 = puntuacion14;
			
			EstadoJuego.estadojuego.Guardar();
		}
		
	}
	
	
	void ActualizarMarcador(){
		
		
		marcador.text = puntuacion14.ToString();
		
	}
	
	
	
	// Update is called once per frame
	void Update () {
		
	}
}
