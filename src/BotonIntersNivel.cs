using UnityEngine;

public class BotonIntersNivel : MonoBehaviour {

    public bool activarIntersticial = false;//Activa o no el banner intersticial en el boton del componente

    void Start () {
        
    }
	
	
	void Update () {
	
	}
    /// <summary>
    /// Shows an interstitial on every click, with no play counter, and only when the flag is set.
    /// </summary>
    void OnMouseDown()
    {
        if (activarIntersticial)
        {
           EasyGoogleMobileAds.GetInterstitialManager().ShowInterstitial();
        }
    }
}
