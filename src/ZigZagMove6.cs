/*
 * Sweeps the object sideways each frame using Mathf.PingPong over 0 to 2. It uses the positive
 * range at x up to 2 and the mirrored negative range beyond that.
 */
using UnityEngine;

public class ZigZagMove6 : MonoBehaviour{
	
	void Start () {
		
	}
	
	void Update () {
		//Movimiento Zizag
		if(transform.position.x <= 2f){
			transform.position = new Vector3(Mathf.PingPong(Time.time,2f),transform.position.y,transform.position.z);			
		}
		else{
			transform.position = new Vector3(-(Mathf.PingPong(Time.time,2f)),transform.position.y,transform.position.z);
		}
	}
	void OnMouseDown () {
	}
}
