using UnityEngine;

/// <summary>
/// Spawner for level 14. Nothing is created until PersonajeEmpiezaAcorrer14 is posted.
/// </summary>
public class ZombieGen14 : MonoBehaviour {

	public GameObject[] obj;
	public float tiempoMin = 1.25f;
	public float tiempoMax = 2.5f;

	void Start () {
		NotificationCenter.DefaultCenter().AddObserver(this, "PersonajeEmpiezaAcorrer14");
	}

	void PersonajeEmpiezaAcorrer14 (Notification notificacion) {
		Generar ();
	}

	void Generar () {
		Instantiate (obj [Random.Range (0, obj.Length)], transform.position, Quaternion.identity);
		// Reschedules itself every tiempoMin to tiempoMax seconds.
		Invoke ("Generar", Random.Range (tiempoMin, tiempoMax));
	}
}
