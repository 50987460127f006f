using UnityEngine;

/// <summary>
/// Spawner for level 12. Nothing is created until the level start notification arrives.
/// </summary>
public class ZombieGen12 : MonoBehaviour {
	public GameObject[] obj;
	bool fin=false;
	public float tiempoMin=1.25f;
	public float tiempoMax=2.5f;
	
	void Start (){
		NotificationCenter.DefaultCenter().AddObserver(this, "PersonajeEmpiezaAcorrer12");
		
	}
	void PersonajeMuere12()
	{
		fin = true;
	}
	private void PersonajeEmpiezaAcorrer12 (Notification notificacion)
	{
		
		Generar();
	}
	void Update(){
		
		
	}
	
	// Coge un random zombie del array y ponlo en la posición del punto
	void Generar (){	
		//si no ha finalizado la partida tenemos que generar un GameObject
		if (!fin){
			// obj must not be empty. The int upper bound is exclusive, so every element can be
			// picked.
			Instantiate(obj[Random.Range(0, obj.Length)],transform.position,Quaternion.identity);
			// Each call schedules the next after a random delay between tiempoMin and tiempoMax.
			Invoke("Generar",Random.Range(tiempoMin,tiempoMax));
		}
	}
}
