using UnityEngine;

/// <summary>
/// Spawner for level 13. Starts on PersonajeEmpiezaAcorrer13.
/// </summary>
public class ZombieGen13 : MonoBehaviour {
	public GameObject[] obj;
	bool fin=false;
	public float tiempoMin=1.25f;
	public float tiempoMax=2.5f;
	
	void Start (){
		NotificationCenter.DefaultCenter().AddObserver(this, "PersonajeEmpiezaAcorrer13");
		
	}
	void PersonajeMuere13()
	{
		fin = true;
	}
	private void PersonajeEmpiezaAcorrer13 (Notification notificacion)
	{
		
		Generar();
	}
	void Update(){
		
		
	}
	
	// Coge un random zombie del array y ponlo en la posición del punto
	void Generar (){	
		//si no ha finalizado la partida tenemos que generar un GameObject
		if (!fin){
			// obj must not be empty. The int upper bound is exclusive, so the last element can be
			// picked.
			Instantiate(obj[Random.Range(0, obj.Length)],transform.position,Quaternion.identity);
			// Re-invokes itself with a random gap between tiempoMin and tiempoMax.
			Invoke("Generar",Random.Range(tiempoMin,tiempoMax));
		}
	}
}
