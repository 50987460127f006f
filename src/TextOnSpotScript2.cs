using UnityEngine;
using UnityEngine.UI;


public class TextOnSpotScript2 : MonoBehaviour {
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
		// Any inspector value is overwritten by the first Text on this object or its children.
		TextPrefab = GetComponentInChildren<Text> ();
		
	}
	
	void Update ()
	{
		
		// While the Timer is above 0, count down to 0.
		Timer -= Time.deltaTime;
		
		// Destroy this Text when the timer is up.
		if (Timer < 0) {
			// The removal is deferred to the end of the frame, so the rest of Update still runs
			// once more.
			Destroy (gameObject);
		}
		
		// PTS will number display as +X while text is just letters.
		if (DisplayPoints > 0) {
			// A space follows the plus sign, so 5 shows as "+ 5". Points of zero or less fall back
			// to DisplayText.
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
