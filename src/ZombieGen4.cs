/*
 * Once PersonajeEmpiezaAcorrer4 is posted, spawns a random prefab from obj at this position, then
 * spawns again after a random delay between tiempoMin and tiempoMax, until fin is set.
 */
using UnityEngine;

public class ZombieGen4 : MonoBehaviour {

	public float tiempoMin = 1.25f; 
	
	public float tiempoMax = 2.5f;
	
	public GameObject[] obj;
	private bool fin;
	
	void Start () {
		NotificationCenter.DefaultCenter().AddObserver(this, "PersonajeEmpiezaAcorrer4");
	}
	
	void PersonajeMuere4(){
		fin = true;
	}
	
	void PersonajeEmpiezaAcorrer4(Notification notificacion){
		Generar ();
		
	}
	void Update () {
		
	}
	
	void Generar(){
		if (!fin) {
			// obj must not be empty.
			Instantiate (obj [Random.Range (0, obj.Length)] , transform.position, Quaternion.identity);					
			Invoke ("Generar", Random.Range (tiempoMin, tiempoMax));
		}
	}
		
}
