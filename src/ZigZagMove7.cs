using UnityEngine;

public class ZigZagMove7 : MonoBehaviour {

	// Use this for initialization
void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// PingPong(Time.time, 2) runs 0 to 2 and back, e.g. t=3 gives x=1. Only y and z survive
		// each frame.
		if(this.transform.position.x <= 2){
			transform.position = new Vector3 (Mathf.PingPong (Time.time, 2), transform.position.y, transform.position.z);
		}else{
			transform.position = new Vector3 (-Mathf.PingPong (Time.time, 2), transform.position.y, transform.position.z);
		}
	}
	
	void OnMouseDown () {
	}
}
