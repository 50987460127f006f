using UnityEngine;

public class ZigZagMove13 : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Recomputed from Time.time every frame. Once x is at most 2 it stays in 0..2.
		if (transform.position.x <= 2)
		{
			transform.position = new Vector3(Mathf.PingPong(Time.time, 2), transform.position.y, transform.position.z);
		}
		else
		{
			transform.position = new Vector3(-Mathf.PingPong(Time.time, 2), transform.position.y, transform.position.z);
		}
	}

	void OnMouseDown (){
	}
}
