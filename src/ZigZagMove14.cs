using UnityEngine;

/// <summary>
/// Moves the object along x using Time.time while keeping y and z.
/// </summary>
public class ZigZagMove14 : MonoBehaviour {


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	

		// PingPong slides between 0 and 2 and back. At Time.time 3 it gives 1, so x becomes 1 or
		// -1 depending on the branch.
		if(transform.position.x <= 2)
			transform.position = new Vector3(Mathf.PingPong(Time.time, 2), transform.position.y,transform.position.z); 
		else
			transform.position = new Vector3(-Mathf.PingPong(Time.time, 2), transform.position.y,transform.position.z); 
		
	}
	
	void OnMouseDown()
	{
		
	}
}
