/*
 * Works as a tap-triggered power-up. It freezes every object tagged Enemy, shows a damage sprite,
 * fires every particle system tagged grana with a sound, and removes each enemy after one second.
 * Each enemy raises puntosGanados by one. That total is posted under sixteen NotificationCenter
 * names and shown in a TextOnSpot2 popup before the power-up deactivates itself.
 */
using UnityEngine;

public class ZGranade : MonoBehaviour {
	private GameObject[] AllZombie;
	private GameObject[] AllHost;
	private GameObject[] PartGrana;
	public Sprite dañoSprite;
	public AudioClip grana;
	/// <summary>
	/// Has no initializer, so it is 0 unless set in the inspector, and a volume of 0 plays the clip
	/// silently.
	/// </summary>
	public float ItemSoundVolume;
	public int PuntosP;
	public string TextoP;

	public int puntosGanados;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
	void OnMouseDown(){
		// The enemy list is taken at the moment of the tap; with no enemies the loop is skipped
		// and the inspector value is posted unchanged.
		AllZombie = GameObject.FindGameObjectsWithTag ("Enemy");
		PartGrana = GameObject.FindGameObjectsWithTag ("grana");
		for (int i = 0; i < AllZombie.Length; i++) {
			// Disabling animator, physics and collider leaves each enemy frozen and untappable
			// until its delayed removal.
			AllZombie [i].GetComponent<Animator> ().enabled = false;
            AllZombie [i].GetComponent<SpriteRenderer> ().sprite = dañoSprite;
			AllZombie [i].GetComponent<Rigidbody2D> ().isKinematic = true;
			AllZombie [i].GetComponent<BoxCollider2D> ().enabled = false;
			// Nested inside the enemy loop: four enemies and one grana system mean four Play calls
			// and four copies of the clip.
			for (int p = 0; p < PartGrana.Length; p++) {
				PartGrana [p].GetComponent<ParticleSystem> ().Play ();
				AudioSource.PlayClipAtPoint (grana, Camera.main.transform.position, ItemSoundVolume);
			}
			// One point per zombie: four zombies add 4 to the inspector value.
			puntosGanados = puntosGanados + 1;
			// Removal waits one second so the damage sprite stays visible first.
			Destroy (AllZombie[i],1);
		}
		// Sixteen message names carry the same total; an observer of any one of them receives it.
		NotificationCenter.DefaultCenter().PostNotification(this, "incrementarPuntos", puntosGanados);
		NotificationCenter.DefaultCenter().PostNotification(this, "incrementarPuntos2", puntosGanados);
		NotificationCenter.DefaultCenter().PostNotification(this, "incrementarPuntos3", puntosGanados);
		NotificationCenter.DefaultCenter().PostNotification(this, "incrementarPuntos4", puntosGanados);
		NotificationCenter.DefaultCenter().PostNotification(this, "incrementarPuntos5", puntosGanados);
		NotificationCenter.DefaultCenter().PostNotification(this, "incrementarPuntos6", puntosGanados);
		NotificationCenter.DefaultCenter().PostNotification(this, "incrementarPuntos7", puntosGanados);
		NotificationCenter.DefaultCenter().PostNotification(this, "incrementarPuntos8", puntosGanados);
		NotificationCenter.DefaultCenter().PostNotification(this, "incrementarPuntos9", puntosGanados);
		NotificationCenter.DefaultCenter().PostNotification(this, "incrementarPuntos10", puntosGanados);
		NotificationCenter.DefaultCenter().PostNotification(this, "incrementarPuntos11", puntosGanados);
		NotificationCenter.DefaultCenter().PostNotification(this, "incrementarPuntos12", puntosGanados);
		NotificationCenter.DefaultCenter().PostNotification(this, "incrementarPuntos13", puntosGanados);
		NotificationCenter.DefaultCenter().PostNotification(this, "incrementarPuntos14", puntosGanados);
		NotificationCenter.DefaultCenter().PostNotification(this, "incrementarPuntos15", puntosGanados);
		NotificationCenter.DefaultCenter().PostNotification(this, "incrementarPuntosS", puntosGanados);
		// Called before deactivation so the popup takes this object's current position.
		MostrarPuntos();
		// Deactivation stops further taps; puntosGanados keeps its total.
		gameObject.SetActive (false);
	}
	/// <summary>
	/// Loads TextOnSpot2 from Resources, places it here and passes the earned total and TextoP.
	/// </summary>
	public void MostrarPuntos()
	{
		// A path that does not resolve makes Resources.Load return null, and Instantiate then
		// fails.
		var popUp = Instantiate(Resources.Load("Prefabs/TextOnSpot2")) as GameObject;
		
		// If the prefab lacks TextOnSpotScript2, the popup still spawns, but without points or
		// text.
		if(popUp.GetComponent<TextOnSpotScript2>() != null)
		{
			var textOnSpot = popUp.GetComponent<TextOnSpotScript2>();
			textOnSpot.DisplayPoints = puntosGanados;
			textOnSpot.DisplayText = TextoP;
		}
		popUp.transform.position = gameObject.transform.position;
	}
}
