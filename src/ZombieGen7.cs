using UnityEngine;

/// <summary>
/// Spawner for level 7. Nothing is created until PersonajeEmpiezaAcorrer7 is posted.
/// </summary>
public class ZombieGen7 : MonoBehaviour {

	public GameObject[] obj;
	public float tiempoMin = 1.25f;
	public float tiempoMax = 2.5f;

	void Start () {
		NotificationCenter.DefaultCenter().AddObserver(this, "PersonajeEmpiezaAcorrer7");
	}

	void PersonajeEmpiezaAcorrer7 (Notification notificacion) {
		Generar ();
	}

	void Generar () {
		Instantiate (obj [Random.Range (0, obj.Length)], transform.position, Quaternion.identity);
		// Reschedules itself every tiempoMin to tiempoMax seconds.
		Invoke ("Generar", Random.Range (tiempoMin, tiempoMax));
	}
}
