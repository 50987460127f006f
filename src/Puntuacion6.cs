using UnityEngine;

public class Puntuacion6 : MonoBehaviour {
	
	private int key6; //Variable para evitar hackeo con archivos
	private int _puntuacion6;//SetXor Marcador
	
	//TextMy
	public TextMesh marcador;
	
	//Patron Get SetXor:
	public int puntuacion6{ 
		get{ 
			return _puntuacion6^key6; 
		} 
		set{ 
			key6 = Random.Range (0,int.MaxValue); 
			_puntuacion6 = (value) ^ key6; //Value para encapsular el valor y asignarselo a la Key
		
			//Decodificacion o valor real _puntuacion^key
		} 
	}
	// Use this for initialization
	void Start () {
		NotificationCenter.DefaultCenter().AddObserver(this,"incrementarPuntos6");
		NotificationCenter.DefaultCenter().AddObserver(this,"AcabaPartida6");
		ActualizarMarcador();
	}
	private void incrementarPuntos6(Notification notificacion){	
		int puntosGanados=(int) notificacion.data;
		// Civilian taps send negative points, so a total below zero is clamped to 0. Example: 5 -
		// 10 becomes 0.
		puntuacion6 += puntosGanados;
		if(puntuacion6>=0){
			ActualizarMarcador();
		}
		else if(puntuacion6<0){
			puntuacion6 =0;
			ActualizarMarcador();
		}
	}
	private void AcabaPartida6(Notification notificacion){
			// Saves only on a strictly higher score. An equal score is not written.
			if(puntuacion6 > EstadoJuego.estadojuego.puntuacionMaxima6){
			EstadoJuego.estadojuego.puntuacionMaxima6 = puntuacion6;
			EstadoJuego.estadojuego.Guardar();
		}	
	}
	private void ActualizarMarcador(){
		marcador.text = puntuacion6.ToString();
		
	}
	// Update is called once per frame
	void Update () {
		
	}
}
