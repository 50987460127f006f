using UnityEngine;

/// <summary>
/// Holds the TextMesh into which LineHealthS writes the save count.
/// </summary>
public class Salvados : MonoBehaviour {

	public TextMesh Hsalvados;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
