using UnityEngine;

/// <summary>
/// Spawner for level 14. Nothing is created until PersonajeEmpiezaAcorrer14 is posted.
/// </summary>
public class ZombieGen14 : MonoBehaviour {

	public GameObject[] obj;
	private bool fin;
	public float tiempoMin = 1.25f;
	public float tiempoMax = 2.5f;

	void Start () {
		NotificationCenter.DefaultCenter().AddObserver(this, "PersonajeEmpiezaAcorrer14");
	}

	void PersonajeMuere14 () {
		fin = true;
	}

	void PersonajeEmpiezaAcorrer14 (Notification notificacion) {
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
