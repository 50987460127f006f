using UnityEngine;

/// <summary>
/// Spawner for level 2. Nothing is created until PersonajeEmpiezaAcorrer2 is posted.
/// </summary>
public class ZombieGen2 : MonoBehaviour {

	public GameObject[] obj;
	private bool fin;
	public float tiempoMin = 1.25f;
	public float tiempoMax = 2.5f;

	void Start () {
		NotificationCenter.DefaultCenter().AddObserver(this, "PersonajeEmpiezaAcorrer2");
	}

	void PersonajeMuere2 () {
		fin = true;
	}

	void PersonajeEmpiezaAcorrer2 (Notification notificacion) {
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
