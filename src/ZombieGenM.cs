using UnityEngine;

/// <summary>
/// Spawner for level M. Nothing is created until PersonajeEmpiezaAcorrerM is posted.
/// </summary>
public class ZombieGenM : MonoBehaviour {

	public GameObject[] obj;
	public float tiempoMin = 1.25f;
	public float tiempoMax = 2.5f;

	void Start () {
		NotificationCenter.DefaultCenter().AddObserver(this, "PersonajeEmpiezaAcorrerM");
	}

	void PersonajeEmpiezaAcorrerM (Notification notificacion) {
		Generar ();
	}

	void Generar () {
		Instantiate (obj [Random.Range (0, obj.Length)], transform.position, Quaternion.identity);
		// Reschedules itself every tiempoMin to tiempoMax seconds.
		Invoke ("Generar", Random.Range (tiempoMin, tiempoMax));
	}
}
