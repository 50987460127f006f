using UnityEngine;

public class Puntuacion8 : MonoBehaviour {
int key8;

int _puntuacion8;
/// <summary>
/// Stored XORed with a key that changes on every set, and the getter XORs it back. For example, 5
/// with key 3 is stored as 6, and 6^3 gives 5.
/// </summary>
public int puntuacion8{
	get {
		//Desencripta el valor de la puntuacion con su propia clave
		return _puntuacion8 ^ key8;
	}
	set {
		key8 = UnityEngine.Random.Range (0,int.MaxValue);
		//Enmascaro el valor numerico utilizando la operacion bitwise XOR del sistema lenguaje (10110 ^ 11110)
		_puntuacion8 = value ^ key8;
	}
}

public TextMesh marcador;
	// Use this for initialization
void Start () {
		NotificationCenter.DefaultCenter().AddObserver (this, "incrementarPuntos8");
		NotificationCenter.DefaultCenter().AddObserver (this, "AcabaPartida8");
		ActualizarMarcador ();
	}

	void incrementarPuntos8 (Notification notificacion) {
		int puntosGanados = (int) notificacion.data;		
		// The read-then-write draws a new key, so the stored value changes even when the score
		// does not.
		puntuacion8 += puntosGanados;
		// A negative total is clamped to zero, e.g. 5 plus -10 shows 0.
		if(puntuacion8>= 0){
		ActualizarMarcador ();
		}else if(puntuacion8<0){
			puntuacion8=0;
			ActualizarMarcador ();
		}
	}

	void AcabaPartida8(Notification notificacion){		
		// Saves only on a new best. EstadoJuego.estadojuego must be set here.
		if (puntuacion8 > EstadoJuego.estadojuego.puntuacionMaxima8) {
			EstadoJuego.estadojuego.puntuacionMaxima8 =puntuacion8;
			EstadoJuego.estadojuego.Guardar ();
		}
	}		
	
	void ActualizarMarcador () {
		marcador.text = puntuacion8.ToString();
	}
	
	// Update is called once per frame
	void Update () {
	}


}
