/*
 * Logs the attached sprite's colour when it starts, and keeps the red, green, blue and alpha
 * values handed to SetColor in its own fields.
 */
using UnityEngine;

public class Tinta1 : MonoBehaviour {
	public float velocidad;
	private float alpha;
	private float red, green, blue;
	private SpriteRenderer _renderer;
	void Start () {
		_renderer = GetComponent<SpriteRenderer> ();
		Debug.Log (_renderer.color);


	}
	
	// Update is called once per frame
	void Update () {
		if (alpha <= 0) {
			
		}
	}
	public void SetColor(float _red, float _green, float _blue, float _alpha){
		red = _red;
		green = _green;
		blue = _blue;
		alpha = _alpha;
	}
}
