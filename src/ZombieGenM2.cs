/*
 * Spawns a random prefab from obj at this position once PersonajeEmpiezaAcorrerB is posted, then
 * reschedules itself every tiempoMin to tiempoMax seconds until fin is set.
 */
using UnityEngine;

public class ZombieGenM2 : MonoBehaviour {

	public GameObject[] obj;
	private bool fin;
	public float tiempoMin=1.25f;
	public float tiempoMax=2.5f;
	// Use this for initialization
	void Start () {
        NotificationCenter.DefaultCenter().AddObserver(this, "PersonajeEmpiezaAcorrerB");
	}

	void PersonajeMuereB() {
		fin=true;
	}

	void PersonajeEmpiezaAcorrerB(Notification notificacion) {
		Generar();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void Generar()	{
		if(!fin){
			// obj must be non-empty; Random.Range with int arguments excludes obj.Length.
			Instantiate(obj[Random.Range(0,obj.Length)], transform.position, Quaternion.identity);
			Invoke("Generar",Random.Range(tiempoMin,tiempoMax));
		}
	}
}
