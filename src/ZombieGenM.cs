using UnityEngine;

/// <summary>
/// Spawner for level M. Nothing is created until PersonajeEmpiezaAcorrerM is posted.
/// </summary>
public class ZombieGenM : MonoBehaviour {

	public GameObject[] obj;
	private bool fin;
	public float tiempoMin = 1.25f;
	public float tiempoMax = 2.5f;

	void Start () {
		NotificationCenter.DefaultCenter().AddObserver(this, "PersonajeEmpiezaAcorrerM");
	}

	void PersonajeMuereM () {
		fin = true;
	}

	void PersonajeEmpiezaAcorrerM (Notification notificacion) {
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
