/*
 * Spawns zombies at its own position once PersonajeEmpiezaAcorrer8 is posted. Each spawn picks a
 * random prefab from obj and schedules the next spawn itself.
 */
using UnityEngine;

public class ZombieGen8 : MonoBehaviour {
public GameObject[] obj;
public float tiempoMin = 1.25f;
public float tiempoMax = 2.5f;
bool fin;

	// Use this for initialization
	void Start () {
		NotificationCenter.DefaultCenter().AddObserver (this, "PersonajeEmpiezaAcorrer8");
	}
	
	void PersonajeMuere8 () {
		fin = true;
	}

	void PersonajeEmpiezaAcorrer8 (Notification notificacion) {
		Generar ();
	}	

	// Update is called once per frame
	void Update () {
	
	}

	void Generar () {
		if (!fin) {
			// An empty obj array makes Range(0, 0) return 0, and the index then throws.
			Instantiate (obj [UnityEngine.Random.Range (0, obj.Length)], transform.position, Quaternion.identity);
		
			// With the defaults, the next spawn comes 1.25 to 2.5 s later; the chain stops once
			// fin is true.
			Invoke ("Generar", UnityEngine.Random.Range (tiempoMin, tiempoMax));
		}
}
}
