/*
 * When "PersonajeEmpiezaAcorrer6" arrives, Generar spawns a random prefab from obj at this
 * position. It then calls itself again after a random delay, looping until fin is set.
 */
using UnityEngine;

public class ZombieGen6 : MonoBehaviour {
	public GameObject[] obj;
	public float tiempoMin=1.25f;
	public float tiempoMax=2.5f;
	private bool fin;

	// Use this for initialization
	void Start () {
		NotificationCenter.DefaultCenter().AddObserver(this,"PersonajeEmpiezaAcorrer6");
	}
	private void PersonajeMuere6(){
		fin = true;
	}
	private void PersonajeEmpiezaAcorrer6(Notification notificacion){
		Generar();
	}
	// Update is called once per frame
	void Update () {
	
	}

	void Generar(){
		if(!fin){
			Instantiate(obj[Random.Range(0,obj.Length)],transform.position,Quaternion.identity);
			
			// The delay is drawn between tiempoMin and tiempoMax, which are 1.25 s and 2.5 s by
			// default.
			Invoke("Generar",Random.Range(tiempoMin,tiempoMax));		
					}
	}
}
