/*
 * Holds the level-five score, adds the points posted with incrementarPuntos5, and saves a new best
 * through EstadoJuego when AcabaPartida5 arrives.
 */
using UnityEngine;

public class Puntuacion5 : MonoBehaviour {

	private int key5;
		private	int _puntuacion5;
		public TextMesh marcador;
		/// <summary>
		/// Each write picks a fresh random key and stores the score XORed with it; each read XORs
		/// again to get back the plain value.
		/// </summary>
		public int puntuacion5{
			set {
				key5 = Random.Range(0, int.MaxValue);
				_puntuacion5 = value ^ key5;
			}
			get {
				return _puntuacion5 ^ key5;
			}
		}
		
		void Start () {
			NotificationCenter.DefaultCenter().AddObserver(this, "incrementarPuntos5");
			NotificationCenter.DefaultCenter().AddObserver(this, "AcabaPartida5");
			ActualizarMarcador();
		}
		
		void incrementarPuntos5(Notification notificacion){
			int puntosGanados = (int) notificacion.data;
			puntuacion5 += puntosGanados;
			// Negative totals are clamped: 3 points plus a host's -10 gives -7, which is stored as
			// 0.
			if (puntuacion5 >= 0) {
				ActualizarMarcador ();
			} else if(puntuacion5 <0){
				puntuacion5 =0;
				ActualizarMarcador ();
			}
		}
		
		void AcabaPartida5(Notification notificacion){
			if (puntuacion5 > EstadoJuego.estadojuego.puntuacionMaxima5) {
				EstadoJuego.estadojuego.puntuacionMaxima5 = puntuacion5;
				EstadoJuego.estadojuego.Guardar();
			}
		}
		
		void ActualizarMarcador(){
			marcador.text = puntuacion5.ToString();
			
		}
	void Update () {
	
	}
}
