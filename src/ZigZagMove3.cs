/*
 * Each frame sets x to Time.time ping-ponged between 0 and 2, keeping y and z. If x is above 2,
 * the value is negated instead.
 */
using UnityEngine;

public class ZigZagMove3 : MonoBehaviour
{

	void Start()
	{

	}


	void Update()
	{
    if (transform.position.x <= 2)
    {
      transform.position
      = new Vector3(Mathf.PingPong(Time.time, 2), transform.position.y, transform.position.z);
    }
    else
    {
        transform.position
      = new Vector3(-Mathf.PingPong(Time.time, 2), transform.position.y, transform.position.z);
    }


    }
    void OnMouseDown()
  {

  }
}
