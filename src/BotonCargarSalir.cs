/*
 * Quits the application when this object's collider is clicked.
 */
using UnityEngine;

public class BotonCargarSalir : MonoBehaviour {

	void Start () {
	
	}
	
	
	void Update () {
	
	}
    void OnMouseDown()
    {
        Application.Quit();
    }
}
