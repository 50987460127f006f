using UnityEngine;

public class ZombieGen3 : MonoBehaviour
{

	public GameObject[] obj;
  bool fin;

	public float tiempoMin = 1.25f;
	public float tiempoMax = 2.5f;

	void Start()
	{
		//Definimos la generaciÃ³n de Zombies
		NotificationCenter.DefaultCenter().AddObserver(this, "PersonajeEmpiezaAcorrer3");
	}

  void PersonajeMuere3()
  {
    fin = true;
    }

    void PersonajeEmpiezaAcorrer3(Notification notificacion)
    {
        // Spawning starts only when the player begins running.
        Generar();
    }
	void Update()
	{
	}

	void Generar()
	{
		//Generamos de forma aleatoria los Zombies dentro de los tiempos asignados
		if(fin == false)
		{
		 // Integer Random.Range excludes the upper bound, so any prefab in obj can be picked. obj
		 // must not be empty.
		 Instantiate(obj[Random.Range(0, obj.Length)], transform.position , Quaternion.identity);
		 // Reschedules itself every 1.25 to 2.5 s until fin is set.
		 Invoke("Generar", Random.Range(tiempoMin, tiempoMax));
		}
	}
}
