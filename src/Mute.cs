/*
 * Toggles all game audio on each click and remembers the choice in PlayerPrefs under the key x.
 */
using UnityEngine;

public class Mute : MonoBehaviour {

    // Use this for initialization
    public GameObject mute;
    /// <summary>
    /// 1 means muted. After unmuting the stored value is 0, which GetInt also returns when the key
    /// is absent, so the icon starts white.
    /// </summary>
    private int cont;
    void Start () {
        mute.GetComponent<Renderer>().material.color = Color.white;
        cont = PlayerPrefs.GetInt("x");
      if (cont == 1) 
       {
           mute.GetComponent<Renderer>().material.color = Color.black;
           AudioListener.pause = true;
       } else if (cont == 2) 
       {
           mute.GetComponent<Renderer>().material.color = Color.white;
       }
    }
	
	// Update is called once per frame
	void Update () {
	
	}
    void OnMouseDown()
    {
        // A click from 0 gives 1 and mutes; a click from 1 gives 2, unmutes and wraps back to 0.
        cont = cont + 1;
        if (cont == 1)
        {
            mute.GetComponent<Renderer>().material.color = Color.black;
            AudioListener.pause = true;
            PlayerPrefs.SetInt("x", cont);
        }
        else if (cont == 2)
        {
            mute.GetComponent<Renderer>().material.color = Color.white;
            AudioListener.pause = false;
            cont = 0;
            PlayerPrefs.SetInt("x", cont);
        }

    }
}
