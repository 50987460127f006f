using UnityEngine;

public class ZigZagMove10 : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	
	void Update() {
        // PingPong(Time.time, 2) stays within 0..2. The else branch runs only while x starts above
        // 2, and after one frame x is back in range.
        if (transform.position.x <= 2)
        {
            // We're using the Mathf.PingPong
            // function to go back and forth between 0 and 2.
            transform.position = new Vector3(Mathf.PingPong(Time.time, 2), transform.position.y, transform.position.z);
        }
        else
        {
            transform.position = new Vector3(-Mathf.PingPong(Time.time, 2), transform.position.y, transform.position.z);
        }
    }

    void OnMouseDown()
    {
    }
}
