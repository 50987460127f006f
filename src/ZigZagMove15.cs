using UnityEngine;

public class ZigZagMove15 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {	

		// PingPong(Time.time, 2) sweeps from 0 to 2 and back, e.g. t=3 gives 1; x is overwritten
		// every frame.
		if (transform.position.x <= 2)		
			transform.position = new Vector3(Mathf.PingPong(Time.time, 2), transform.position.y, transform.position.z);
		else
			transform.position = new Vector3(-Mathf.PingPong(Time.time, 2), transform.position.y, transform.position.z);
	}

	void OnMouseDown(){

	}
}
