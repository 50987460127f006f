using UnityEngine;
using UnityEngine.UI;


public class TextOnSpotScript4 : MonoBehaviour {
	//Need public instead of private because UnityEngine must access through inspector UI.
	public string DisplayText;           // The text to display.
	public int DisplayPoints;			// Bonus points to display.
	public Text TextPrefab;
	public float Speed;						// How fast the text will float up. 0 means it doesn't move.
	public float DestroyAfter;				// Seconds until the text is destroyed.
	private float Timer;					// Timer that counts down each second, based on Time.deltaTime.
	
	// Setup the Timer.
	void Start ()
	{
		Timer = DestroyAfter;
		// The inspector reference is overwritten by the first Text found on this object or below
		// it.
		TextPrefab = GetComponentInChildren<Text> ();
		
	}
	
	void Update ()
	{
		
		// While the Timer is above 0, count down to 0.
		Timer -= Time.deltaTime;
		
		// Destroy this Text when the timer is up.
		if (Timer < 0) {
			// The object is removed only at the end of the frame, so the label and movement still
			// update once.
			Destroy (gameObject);
		}
		
		// PTS will number display with a bonus label while text is just letters.
		if (DisplayPoints > 0) {
			// For example, 20 points shows "PERFECT 15   ( +20 )". The fixed label appears only
			// when points are positive.
			TextPrefab.text = "PERFECT 15   " +  "( +" + DisplayPoints  + " )" ;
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
