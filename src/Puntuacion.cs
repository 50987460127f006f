/*
 * Keeps a score, refreshes its TextMesh when incrementarPuntos notifications arrive, and on
 * AcabaPartida saves a new high score through EstadoJuego.
 */
using UnityEngine;

public class Puntuacion : MonoBehaviour {
	
	  int key;
	  int _puntuacion;  
	
	  /// <summary>
	  /// Each set draws a fresh random key and stores value XOR key, and get XORs it back. Example:
	  /// value 7 with key 3 stores 4, and 4 ^ 3 gives 7.
	  /// </summary>
	  public int puntuacion{
        get{return _puntuacion ^ key;}
	    set{key = Random.Range(0,int.MaxValue);
            _puntuacion = value ^key;}
      }
	
	  public TextMesh marcador;  
	
	
	// Use this for initialization
	void Start () {
		NotificationCenter.DefaultCenter().AddObserver(this, "incrementarPuntos");	
      	NotificationCenter.DefaultCenter().AddObserver(this, "AcabaPartida");			
		
		
		ActualizarMarcador();	
	}
	 
	void incrementarPuntos(Notification notificacion){
		int puntosGanados = (int)notificacion.data;
		puntuacion= puntuacion + puntosGanados;	
	
		if( puntuacion >=0 ){
			ActualizarMarcador();	
			
			
		}
		else if( puntuacion <0 ){
			// Negative totals are clamped to 0 before display.
			puntuacion = 0;
			ActualizarMarcador();
		}
		
		
    }	
	
	void AcabaPartida(Notification notificacion){
		
		if ( puntuacion > EstadoJuego.estadojuego.puntuacionMaxima){
			EstadoJuego.estadojuego.puntuacionMaxima = puntuacion;
			EstadoJuego.estadojuego.Guardar();
		}
        
		
		}	
	
	void ActualizarMarcador() {
		marcador.text = puntuacion.ToString();
		
		}
	void Update () {
		
		
		
	}
}
