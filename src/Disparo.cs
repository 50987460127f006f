using UnityEngine;

public class Disparo : MonoBehaviour {

    private Ray rayo;
    private Ray rayoDisparo;
    private int  mascara;
    /// <summary>
    /// Seconds between shots. It starts at 0.5, so the first shot waits half a second.
    /// </summary>
    private float coolDown = 0.5f;//variable que servirá para controlar el tiempo entre cada disparo
	
	void Start () {

        // Only layer 8 can be aimed at with the first ray.
        mascara = 1 << 8;
	}
	
	
	void FixedUpdate () {
        //El coolDown se le irá pasando entre cada frame para que nos de el valor de la diferencia de tiempo entre dos frames
        coolDown -= Time.deltaTime;

        // Holding the button fires about every 0.5 s. Each cast resets the cooldown whether or not
        // it hit anything.
        if (coolDown < 0 && Input.GetMouseButton(0))
        {

            rayo = Camera.main.ScreenPointToRay(Input.mousePosition);//Pasamos la posición del ratón a coordenadas de mundo
            RaycastHit impacto;

            // This uses 3D physics, so targets need 3D colliders on layer 8 within 100 units.
            if (Physics.Raycast(rayo, out impacto, 100, mascara))
            {//Vemos si el rayo colisiona con algún objeto, para mostrarlo como Objetivo

                Transform objetivo = impacto.collider.gameObject.transform;//Guardamos el objetivo
                rayoDisparo = new Ray(transform.position, objetivo.position - transform.position);//Desde la posición del origen hasta el objetivo

                // The second ray, from this object toward the target, has no layer mask, so any
                // collider in between blocks the shot.
                if (Physics.Raycast(rayoDisparo, out impacto, 100))
                {//Vamos a ver si la colisión es buena para pintarlo de color rojo
                    print("Colision");

                    if (impacto.collider.gameObject.tag == "Enemy")
                    {//Comprobamos con el tag si es un enemigo, para mostrar graficamente en la Scena que has acertado
                        // Accessing .material makes a copy of the material for that renderer, so
                        // only the balloon that was hit turns red.
                        impacto.collider.gameObject.GetComponent<SpriteRenderer>().material.color = Color.red;
                    }

                    //Mostramos el rayo que hemos creado
                    Debug.DrawLine(rayo.origin, (100 * rayo.direction) + rayo.origin, Color.red, 20.0f);
                    Debug.DrawLine(rayoDisparo.origin, (100 * rayoDisparo.direction) + rayoDisparo.origin, Color.blue, 20);

                }

            }
            // Reseteamos el coolDown al valor que querramos para el siguiente disparo
            coolDown = 0.5f;
        }

       
	}
}
