/*
 * Removes itself, playing SoundClip, when any object tagged Enemy enters its trigger.
 */
using UnityEngine;

public class Zblock : MonoBehaviour {
	public AudioClip SoundClip;
	public float ItemSoundVolume = 0.5f;

	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
	void OnTriggerEnter2D(Collider2D col){
		if (col.gameObject.tag == "Enemy") {
			// Destroy takes effect at the end of the frame, so the sound call after it still runs.
			Destroy (gameObject);
				AudioSource.PlayClipAtPoint (SoundClip, Camera.main.transform.position, ItemSoundVolume);
		}
	}
}
