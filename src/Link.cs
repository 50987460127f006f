using UnityEngine;

public class Link : MonoBehaviour {
    public string Enlace;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    /// <summary>
    /// Opens Enlace when clicked. OnMouseDown needs a collider on this object.
    /// </summary>
    void OnMouseDown()
    {
        Application.OpenURL(Enlace);
    }
}
