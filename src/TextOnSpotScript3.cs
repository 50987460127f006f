using UnityEngine;
using UnityEngine.UI;


public class TextOnSpotScript3 : MonoBehaviour {
	//Need public instead of private because UnityEngine must access through inspector UI.
	public string DisplayText;           // The text to display.
	public int DisplayPoints;			// Points to display as + X.
	public Text TextPrefab;
	public float Speed;						// How fast the text will float up. 0 means it doesn't move.
	public float DestroyAfter;				// Seconds until the text is destroyed.
	private float Timer;					// Timer that counts down each second, based on Time.deltaTime.
	
	// Setup the Timer.
	void Start ()
	{
		Timer = DestroyAfter;
		// The first child Text found here replaces whatever was assigned in the inspector.
		TextPrefab = GetComponentInChildren<Text> ();
		
	}
	
	void Update ()
	{
		
		// While the Timer is above 0, count down to 0.
		Timer -= Time.deltaTime;
		
		// Destroy this Text when the timer is up.
		if (Timer < 0) {
			// Destroy is deferred until the frame ends, so the lines below still execute this
			// frame.
			Destroy (gameObject);
		}
		
		// PTS will number display as +X while text is just letters.
		if (DisplayPoints > 0) {
			// For example, 12 points shows "+ 12". A non-positive count shows DisplayText instead,
			// if it is set.
			TextPrefab.text = "+ " + DisplayPoints ;
		} 
		
		else if (DisplayText != null) {
			TextPrefab.text = DisplayText;
			
		}
		
		// Make the text float upwards.
		if (Speed > 0) {
			transform.Translate (Vector3.up * Speed * Time.deltaTime, Space.World);
			
		}
		
		
	}
}
