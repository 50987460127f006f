/*
 * Mirrors Puntuacion with separate names: it listens for incrementarPuntosS and AcabaPartidaS and
 * compares against puntuacionMaximaS.
 */
using UnityEngine;

public class PuntuacionS : MonoBehaviour {
	int keyS;
	int _puntuacionS;  
	
	public int puntuacionS{
		get{return _puntuacionS ^ keyS;}
		set{keyS = Random.Range(0,int.MaxValue);
			_puntuacionS = value ^keyS;}
	}
	
	public TextMesh marcador;  
	
	
	// Use this for initialization
	void Start () {
		NotificationCenter.DefaultCenter().AddObserver(this, "incrementarPuntosS");	
		NotificationCenter.DefaultCenter().AddObserver(this, "AcabaPartidaS");			
		
		
		ActualizarMarcador();	
	}
	 
	void incrementarPuntosS(Notification notificacion){
		// The payload must be a boxed int, as the ZItems scripts post puntosGanados; other types
		// throw on the cast.
		int puntosGanados = (int)notificacion.data;
		puntuacionS= puntuacionS + puntosGanados;	
		
		if( puntuacionS >=0 ){
			ActualizarMarcador();	
			
			
		}
		else if( puntuacionS <0 ){
			puntuacionS = 0;
			ActualizarMarcador();
		}
		
		
	}	
	
	void AcabaPartidaS(Notification notificacion){
		
		// Only a strictly higher score is written and saved, so ties leave the record untouched.
		if ( puntuacionS > EstadoJuego.estadojuego.puntuacionMaximaS){
			EstadoJuego.estadojuego.puntuacionMaximaS = puntuacionS;
			EstadoJuego.estadojuego.Guardar();
		}
		
		
	}	
	
	void ActualizarMarcador() {
		marcador.text = puntuacionS.ToString();
		
	}
	void Update () {
		
		
		
	}
}
