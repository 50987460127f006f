/*
 * Each frame overwrites x with a value that swings with time, keeping y and z.
 */
using UnityEngine;

public class ZigZagMove4 : MonoBehaviour {

	void Start () {
		
	}
	
	void Update () {
		if (transform.position.x <= 2) {
			// At Time.time 3, PingPong gives 1, so x becomes 1; x then stays between 0 and 2.
			transform.position = new Vector3 (Mathf.PingPong (Time.time, 2f), transform.position.y, transform.position.z);
		} else {
				transform.position = new Vector3 (-Mathf.PingPong (Time.time, 2f), transform.position.y, transform.position.z);
				
		} 
			
		
	}

	void OnMouseDown () {
		
	}
}
