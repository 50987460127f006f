using UnityEngine;




/// <summary>
/// Keeps both players' scores, updates their labels and saves new records when the match ends.
/// </summary>
public class PuntuacionM : MonoBehaviour
{

	// 1.Plan - guardar el score y su clave
	private int keyM;
	private int _puntuacionM;
	private int keyM2;
	private int _puntuacionM2;
	
	
	// 2. crear un metodo accesible para leer el valor que tenga score - Devuelve el score
	public int puntuacionM
	{
		// Each value is stored XORed with its own key and read back with the same XOR. Value 5
		// with key 3 is stored as 6, and 6^3 = 5.
		get { return _puntuacionM ^ keyM;}
		
		//3. crear un metodo accesible para asignar  el valor que tenga score 
		set { keyM = Random.Range(0, int.MaxValue);
			  _puntuacionM = value ^ keyM;
		}
		
	}
	
	public int puntuacionM2
	{
		get { return _puntuacionM2 ^ keyM2;}
		
		set{ keyM2 = Random.Range(0, int.MaxValue);
			 _puntuacionM2 = value ^ keyM2;
		}
		
		
	}
	
	
	public TextMesh marcador;
	public TextMesh marcador2;	
	
	void Start () {
		
		NotificationCenter.DefaultCenter().AddObserver (this, "incrementarPuntosM");  // recibir datos de donde me esten mandando esto 
		NotificationCenter.DefaultCenter().AddObserver (this, "AcabaPartidaM");  
		
		NotificationCenter.DefaultCenter().AddObserver (this, "incrementarPuntosM2");  // recibir datos de donde me esten mandando esto 
		NotificationCenter.DefaultCenter().AddObserver (this, "AcabaPartidaM2");  
		
		ActualizarMarcador();
	}
	
	
	private void incrementarPuntosM(Notification notificacion)
	{
		int puntosGanados = (int) notificacion.data;
		// The += reads through the getter and writes through the setter, so the key is renewed on
		// every change.
		puntuacionM += puntosGanados;
		
		// A negative total is clamped to zero. Every total refreshes both labels.
		if (puntuacionM >= 0)
			ActualizarMarcador();
		else{
			if (puntuacionM < 0)
			puntuacionM=0;
			ActualizarMarcador();
			
		}
		
	}
	private void incrementarPuntosM2(Notification notificacion)
	{
		int puntosGanados = (int) notificacion.data;
		puntuacionM2 += puntosGanados;
		
		if (puntuacionM2 >= 0)
			ActualizarMarcador();
		else{
			if (puntuacionM2 < 0)
			puntuacionM2=0;
			ActualizarMarcador();
			
		}
		
	}
	
	
	private void AcabaPartidaM(Notification notificacion)
	{
		// Saves only on a new record. Unlike the game-over screen, this assumes
		// EstadoJuego.estadojuego is set.
		if (puntuacionM > EstadoJuego.estadojuego.puntuacionMaximaM)
		{
			EstadoJuego.estadojuego.puntuacionMaximaM = puntuacionM;
			EstadoJuego.estadojuego.Guardar();
		}
		}
	
	private void AcabaPartidaM2(Notification notificacion)
	{
		if (puntuacionM2 > EstadoJuego.estadojuego.puntuacionMaximaM2)
		{
			EstadoJuego.estadojuego.puntuacionMaximaM2 = puntuacionM2;
			EstadoJuego.estadojuego.Guardar();
		}
		}
	private void ActualizarMarcador()
	{
		marcador.text = puntuacionM.ToString();
		marcador2.text = puntuacionM2.ToString();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	}
