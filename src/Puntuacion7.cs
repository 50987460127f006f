using UnityEngine;

public class Puntuacion7 : MonoBehaviour {

	
	private int key7; //Variable para evitar hackeo con archivos
	private int _puntuacion7;//SetXor Marcador
	
	//TextMy
	public TextMesh marcador;
	
	//, set, xor
	public int puntuacion7{ 
		get{ 
			return _puntuacion7^key7; 
		} 
		set{ 
			key7 = Random.Range (0,int.MaxValue); 
			_puntuacion7 = (value) ^ key7; //Value para encapsular el valor y asignarselo a la Key
			
			//Decodificacion o valor real _puntuacion^key
		} 
	}
	
	// Use this for initialization
	void Start () {
		NotificationCenter.DefaultCenter().AddObserver(this,"incrementarPuntos7");
		NotificationCenter.DefaultCenter().AddObserver(this,"AcabaPartida7");
		ActualizarMarcador();
	}
	private void incrementarPuntos7(Notification notificacion){	
		int puntosGanados=(int) notificacion.data;
		// Civilian taps send -10, so a total below zero is clamped to 0. Example: 5 - 10 becomes
		// 0.
		puntuacion7 += puntosGanados;
		if(puntuacion7>=0){
			ActualizarMarcador();
		}
		else if(puntuacion7<0){
			puntuacion7 =0;
			ActualizarMarcador();
		}
	}
	private void AcabaPartida7(Notification notificacion){
		// Saves only on a strictly higher score. An equal score is not written.
		if(puntuacion7 > EstadoJuego.estadojuego.puntuacionMaxima7){
			EstadoJuego.estadojuego.puntuacionMaxima7 = puntuacion7;
			EstadoJuego.estadojuego.Guardar();
		}	
	}
	private void ActualizarMarcador(){
		marcador.text = puntuacion7.ToString();
		
	}
	// Update is called once per frame
	void Update () {
		
	}
}
