/*
 * Holds every level's best score for the rest of the game. The first instance to wake becomes the
 * shared estadojuego, stays across scene loads and loads 19 integers from PlayerPrefs. Each is
 * stored under a key spelled like its field. Other scripts change the fields through estadojuego,
 * and Guardar writes all 19 back. Until Guardar runs, changes live only in memory.
 */
using UnityEngine;

/// <summary>
/// The best score of every level. The first scene holds it; it is kept across scene loads and
/// saved in PlayerPrefs, so the next start of the game reads the scores back.
/// </summary>
public class EstadoJuego : MonoBehaviour {

	/// <summary>
	/// Null until the first instance wakes; every scene after that reaches the scores through it.
	/// </summary>
	public static EstadoJuego estadojuego;

	/// <summary>
	/// The keys are literal strings, so renaming a field leaves its key as it was, and Awake and
	/// Guardar must change together.
	/// </summary>
	public int puntuacionMaxima;
	public int puntuacionMaxima2;
	public int puntuacionMaxima3;
	public int puntuacionMaxima4;
	public int puntuacionMaxima5;
	public int puntuacionMaxima6;
	public int puntuacionMaxima7;
	public int puntuacionMaxima8;
	public int puntuacionMaxima9;
	public int puntuacionMaxima10;
	public int puntuacionMaxima11;
	public int puntuacionMaxima12;
	public int puntuacionMaxima13;
	public int puntuacionMaxima14;
	public int puntuacionMaxima15;
	public int puntuacionMaximaB;
	public int puntuacionMaximaM;
	public int puntuacionMaximaM2;
	public int puntuacionMaximaS;

	void Awake () {
		// The first one stays for the whole game; a copy in a later scene removes itself.
		if (estadojuego == null) {
			estadojuego = this;
			DontDestroyOnLoad (gameObject);
			// A key never saved reads as 0, so on a first run every best score starts at 0.
			puntuacionMaxima = PlayerPrefs.GetInt ("puntuacionMaxima");
			puntuacionMaxima2 = PlayerPrefs.GetInt ("puntuacionMaxima2");
			puntuacionMaxima3 = PlayerPrefs.GetInt ("puntuacionMaxima3");
			puntuacionMaxima4 = PlayerPrefs.GetInt ("puntuacionMaxima4");
			puntuacionMaxima5 = PlayerPrefs.GetInt ("puntuacionMaxima5");
			puntuacionMaxima6 = PlayerPrefs.GetInt ("puntuacionMaxima6");
			puntuacionMaxima7 = PlayerPrefs.GetInt ("puntuacionMaxima7");
			puntuacionMaxima8 = PlayerPrefs.GetInt ("puntuacionMaxima8");
			puntuacionMaxima9 = PlayerPrefs.GetInt ("puntuacionMaxima9");
			puntuacionMaxima10 = PlayerPrefs.GetInt ("puntuacionMaxima10");
			puntuacionMaxima11 = PlayerPrefs.GetInt ("puntuacionMaxima11");
			puntuacionMaxima12 = PlayerPrefs.GetInt ("puntuacionMaxima12");
			puntuacionMaxima13 = PlayerPrefs.GetInt ("puntuacionMaxima13");
			puntuacionMaxima14 = PlayerPrefs.GetInt ("puntuacionMaxima14");
			puntuacionMaxima15 = PlayerPrefs.GetInt ("puntuacionMaxima15");
			puntuacionMaximaB = PlayerPrefs.GetInt ("puntuacionMaximaB");
			puntuacionMaximaM = PlayerPrefs.GetInt ("puntuacionMaximaM");
			puntuacionMaximaM2 = PlayerPrefs.GetInt ("puntuacionMaximaM2");
			puntuacionMaximaS = PlayerPrefs.GetInt ("puntuacionMaximaS");
		} else if (estadojuego != this) {
			// Destroys the whole object, so any other component on that object goes with it.
			Destroy (gameObject);
		}
	}

	/// <summary>
	/// Writes all 19 keys on every call, whether or not a value changed.
	/// </summary>
	public void Guardar () {
		PlayerPrefs.SetInt ("puntuacionMaxima", puntuacionMaxima);
		PlayerPrefs.SetInt ("puntuacionMaxima2", puntuacionMaxima2);
		PlayerPrefs.SetInt ("puntuacionMaxima3", puntuacionMaxima3);
		PlayerPrefs.SetInt ("puntuacionMaxima4", puntuacionMaxima4);
		PlayerPrefs.SetInt ("puntuacionMaxima5", puntuacionMaxima5);
		PlayerPrefs.SetInt ("puntuacionMaxima6", puntuacionMaxima6);
		PlayerPrefs.SetInt ("puntuacionMaxima7", puntuacionMaxima7);
		PlayerPrefs.SetInt ("puntuacionMaxima8", puntuacionMaxima8);
		PlayerPrefs.SetInt ("puntuacionMaxima9", puntuacionMaxima9);
		PlayerPrefs.SetInt ("puntuacionMaxima10", puntuacionMaxima10);
		PlayerPrefs.SetInt ("puntuacionMaxima11", puntuacionMaxima11);
		PlayerPrefs.SetInt ("puntuacionMaxima12", puntuacionMaxima12);
		PlayerPrefs.SetInt ("puntuacionMaxima13", puntuacionMaxima13);
		PlayerPrefs.SetInt ("puntuacionMaxima14", puntuacionMaxima14);
		PlayerPrefs.SetInt ("puntuacionMaxima15", puntuacionMaxima15);
		PlayerPrefs.SetInt ("puntuacionMaximaB", puntuacionMaximaB);
		PlayerPrefs.SetInt ("puntuacionMaximaM", puntuacionMaximaM);
		PlayerPrefs.SetInt ("puntuacionMaximaM2", puntuacionMaximaM2);
		PlayerPrefs.SetInt ("puntuacionMaximaS", puntuacionMaximaS);
	}
}
