/*
 * Spawns enemies for player B. Each "PersonajeEmpiezaAcorrerB" notification calls Generar. Generar
 * creates a random prefab from obj at this position, then schedules itself again after 1.25 to 2.5
 * s, until PersonajeMuereB sets fin.
 */
using UnityEngine;

public class ZombieGenB : MonoBehaviour {
	
	
	public GameObject[] obj;
	
	bool fin =false;
	
	public	float tiempoMin = 1.25f;
	public	float tiempoMax = 2.5f;
	
	
	 
	void Start () {
		NotificationCenter.DefaultCenter().AddObserver(this, "PersonajeEmpiezaAcorrerB");
	}
	
	void PersonajeMuereB()
	{ fin=true; }
	
	private void PersonajeEmpiezaAcorrerB(Notification notificacion)
	{
		// Every notification starts its own chain, so two notifications would spawn at twice the
		// rate.
		Generar();
	}
	
	// Update is called once per frame
	void Update () {
	}

	void Generar () {
		
		if(!fin)
		{
		
		// The integer Random.Range excludes its maximum, so the index falls in 0 to Length-1. obj
		// must have at least one entry.
		Instantiate(obj[Random.Range(0, obj.Length)], transform.position, Quaternion.identity);
		
		Invoke("Generar", Random.Range(tiempoMin, tiempoMax));
		}
			
	}
}
