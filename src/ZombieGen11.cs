using UnityEngine;

/// <summary>
/// Script generador de zombies
/// </summary>
public class ZombieGen11 : MonoBehaviour {
	public GameObject[] obj;
	public float tiempoMin = 1.25f;
	public float tiempoMax = 2.5f;
	private bool fin;
	/// <summary>
	/// Use this for initialization.
	/// </summary>
	void Start () {
		NotificationCenter.DefaultCenter().AddObserver(this,"PersonajeEmpiezaAcorrer11");
	}
	void PersonajeMuere11(){
		fin = true;
		}
	/// <summary>
	/// Spawning starts only when PersonajeEmpiezaAcorrer11 is posted.
	/// </summary>
	void PersonajeEmpiezaAcorrer11(Notification notificacion){
		Generar ();

	}
	
	/// <summary>
	/// Update is called once per frame.
	/// </summary>
	void Update () {
	}
	/// <summary>
	/// Picks a random prefab from obj, which must not be empty. Then it reschedules itself 1.25–2.5
	/// s later by default until fin is set.
	/// </summary>
	private void Generar(){
		if (fin == 	false) {
			Instantiate (obj [Random.Range (0, obj.Length)], transform.position, Quaternion.identity);

			Invoke ("Generar", Random.Range (tiempoMin, tiempoMax));
		}
	}
}
