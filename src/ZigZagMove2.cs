using UnityEngine;

public class ZigZagMove2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {	

		// x follows PingPong(Time.time, 2), between 0 and 2; a start above 2 is mirrored to
		// between -2 and 0.
		if (transform.position.x <= 2)		
			transform.position = new Vector3(Mathf.PingPong(Time.time, 2), transform.position.y, transform.position.z);
		else
			transform.position = new Vector3(-Mathf.PingPong(Time.time, 2), transform.position.y, transform.position.z);
	}

	void OnMouseDown(){

	}
}
