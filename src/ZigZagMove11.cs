/*
 * Sets x to Mathf.PingPong(Time.time, 2) each frame, sweeping between 0 and 2. At t = 3 s, x is 1.
 */
using UnityEngine;

public class ZigZagMove11 : MonoBehaviour {
	void Start () {
	}

	void Update () {
		if (transform.position.x <= 2f)
			transform.position = new Vector3(Mathf.PingPong(Time.time, 2F), transform.position.y, transform.position.z);
		else
			transform.position = new Vector3(-Mathf.PingPong(Time.time, 2F), transform.position.y, transform.position.z);
	}
	void OnMouseDown(){

		}
	}
