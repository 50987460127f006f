/*
 * Spawns a random prefab from obj at this position once "PersonajeEmpiezaAcorrer15" is posted,
 * then calls itself again through Invoke after a random tiempoMin to tiempoMax delay until fin is
 * set by PersonajeMuere15.
 */
using UnityEngine;

public class ZombieGen15 : MonoBehaviour {

	public GameObject[] obj;
	public float tiempoMin = 1.25f;
	public float tiempoMax = 2.5f;
	private bool fin;

	// Use this for initialization
	void Start () {
		NotificationCenter.DefaultCenter().AddObserver(this, "PersonajeEmpiezaAcorrer15");
	}

	void PersonajeMuere15(){
		fin = true;
	}
	
	void PersonajeEmpiezaAcorrer15 (Notification notificacion)
	{
		Generar();
	}

	// Update is called once per frame
	void Update () {	

	}

	void Generar () {
		
		if(!fin){
			// obj needs at least one prefab; the int Random.Range excludes its upper bound, so
			// indexes run 0 to Length - 1.
			Instantiate(obj[Random.Range(0, obj.Length)], transform.position, Quaternion.identity);
			Invoke("Generar", Random.Range(tiempoMin, tiempoMax));
		}
	}
}
