/*
 * Spawns a random prefab from obj at this position once PersonajeEmpiezaAcorrer arrives. It then
 * reschedules itself after a random delay between tiempoMin and tiempoMax until fin is set.
 */
using UnityEngine;

public class ZombieGen : MonoBehaviour {
	public GameObject[] obj;
	private bool fin;
	public float tiempoMin=1.25F;
	public float tiempoMax=2.5F;
	// Use this for initialization
	void Start () {
		NotificationCenter.DefaultCenter().AddObserver(this, "PersonajeEmpiezaAcorrer");
	}
	
	/// <summary>
	/// Setting fin stops Generar at its next scheduled run.
	/// </summary>
	void PersonajeMuere()
	{
		fin = true;

	}
	
	/// <summary>
	/// Each notification starts another spawn chain, so two notifications give two parallel chains.
	/// </summary>
	void PersonajeEmpiezaAcorrer(Notification notificacion)
	{
		Generar();
	}
	
	// Update is called once per frame
	void Update () {
	}
	void Generar () {
		if (!fin)
		{
			// Integer Random.Range excludes the max, so any index from 0 to obj.Length-1 can be
			// picked; an empty obj throws.
			Instantiate(obj[Random.Range(0, obj.Length)], transform.position, Quaternion.identity);
			// Float Random.Range includes both ends, so with the defaults each next spawn comes
			// 1.25 to 2.5 seconds later.
			Invoke("Generar", Random.Range(tiempoMin, tiempoMax));
			
		}
	}
}
