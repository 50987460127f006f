using UnityEngine;

/// <summary>
/// Spawner for level 2. Nothing is created until PersonajeEmpiezaAcorrer2 is posted.
/// </summary>
public class ZombieGen2 : MonoBehaviour {

	public GameObject[] obj;
	public float tiempoMin = 1.25f;
	public float tiempoMax = 2.5f;

	void Start () {
		NotificationCenter.DefaultCenter().AddObserver(this, "PersonajeEmpiezaAcorrer2");
	}

	void PersonajeEmpiezaAcorrer2 (Notification notificacion) {
		Generar ();
	}

	void Generar () {
		Instantiate (obj [Random.Range (0, obj.Length)], transform.position, Quaternion.identity);
		// Reschedules itself every tiempoMin to tiempoMax seconds.
		Invoke ("Generar", Random.Range (tiempoMin, tiempoMax));
	}
}
