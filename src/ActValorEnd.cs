using UnityEngine;

public class ActValorEnd : MonoBehaviour
	
{
	public AudioClip SoundEnd;
	public float ItemSoundVolume = 0.5f;
	
	
	// Use this for initialization
	void Start ()
	{
		// The clip plays once at the main camera position when this object first starts, not on
		// later enables.
		AudioSource.PlayClipAtPoint(SoundEnd, Camera.main.transform.position, ItemSoundVolume);
	}
	
	// Update is called once per frame
	void Update ()
	{
		
		
	}
	
	void OnEnable() 
	{
		
	}
}
