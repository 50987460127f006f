using UnityEngine;

/// <summary>
/// Spawner for level 9. Nothing is created until PersonajeEmpiezaAcorrer9 is posted.
/// </summary>
public class ZombieGen9 : MonoBehaviour {

	public GameObject[] obj;
	private bool fin;
	public float tiempoMin = 1.25f;
	public float tiempoMax = 2.5f;

	void Start () {
		NotificationCenter.DefaultCenter().AddObserver(this, "PersonajeEmpiezaAcorrer9");
	}

	void PersonajeMuere9 () {
		fin = true;
	}

	void PersonajeEmpiezaAcorrer9 (Notification notificacion) {
		Generar ();
	}

	void Update () {
	}

	void Generar () {
		if (!fin) {
			Instantiate (obj [Random.Range (0, obj.Length)], transform.position, Quaternion.identity);
			// Reschedules itself every tiempoMin to tiempoMax seconds until fin is set.
			Invoke ("Generar", Random.Range (tiempoMin, tiempoMax));
		}
	}
}
