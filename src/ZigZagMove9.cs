using UnityEngine;

public class ZigZagMove9 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		if (transform.position.x <= 2) { //si el zombie va a la izquierda
			// PingPong(Time.time, 2) sweeps x between 0 and 2 every 4 s; at 3 s it gives 1.
			transform.position = new Vector3(Mathf.PingPong(Time.time, 2), transform.position.y, transform.position.z); 
		} else { // los zombies que van a la derecha
			transform.position = new Vector3(-Mathf.PingPong(Time.time, 2), transform.position.y, transform.position.z);
		}
		
	}
	
	void OnMouseDown() {
		
		
	}
}
