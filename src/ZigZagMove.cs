/*
 * Moves the object back and forth along x using PingPong of elapsed time, keeping y and z.
 */
using UnityEngine;

public class ZigZagMove : MonoBehaviour {
	
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {

		// At x of 2 or less, x sweeps between 0 and 1; starting at x=3, it jumps to between -2 and
		// 0 instead.
		if (transform.position.x <= 2) {
			transform.position = new Vector3 (Mathf.PingPong (Time.time, 1), transform.position.y, transform.position.z);
		} else {
			transform.position = new Vector3 (-Mathf.PingPong (Time.time, 2), transform.position.y, transform.position.z);
		}
	}
	void OnMouseDown()
	{
	}
}
