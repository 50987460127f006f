/*
 * Fades a tinted sprite out and then destroys it; ZItems sets its colour right after spawning it.
 */
using UnityEngine;

public class ZBlood : MonoBehaviour {

	public float velocidad;
	private float alpha;
	private float red, green, blue;
	private SpriteRenderer _renderer;

	void Start () {
		_renderer = GetComponent<SpriteRenderer> ();
		_renderer.color = new Color(red,green,blue,alpha);
		
	}
	
	// Update is called once per frame
	void Update () {
		// Alpha drops by velocidad per second: with velocidad 0.5, a starting alpha of 1 reaches 0
		// after two seconds, and the object then destroys itself.
		_renderer.color = new Color(red,green,blue,alpha -= velocidad * Time.deltaTime);
		if (alpha <= 0) {
			Destroy (gameObject);
		}
	}
	public void SetColor(float _red, float _green, float _blue, float _alpha){
		red = _red;
		green = _green;
		blue = _blue;
		alpha = _alpha;
	}
}
