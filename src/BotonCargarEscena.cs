using UnityEngine;

/// <summary>
/// Plays its click sound, then loads the scene once the clip has finished, showing an interstitial
/// every few plays.
/// </summary>
public class BotonCargarEscena : MonoBehaviour {

    public bool activarIntersticial=false;//Activa o no el banner intersticial en el boton del componente

    //Reglas para mostrar publicidad
    const int instersticial = 4;//cada cuantos intentos se muestra el intersticial
    /// <summary>
    /// Static, so the count carries across scenes and buttons. With a limit of 4, starting at 1,
    /// the ad shows on every fourth load through a button that has the flag set.
    /// </summary>
    public static int partidasig = 1; 

    [Tooltip("Nombre de escena a cargar")]
    public string nombreEscenaCargar="escena1";
	
	void Start () {
	
	}
	
	
	void Update () {
	
	}
    void OnMouseDown()
    {
        GetComponent<AudioSource>().Play();
        // The delay is the clip length, so the sound is not cut off by the scene change. This
        // needs an AudioSource with a clip on the same object.
        Invoke("cargarNiveljuego", (GetComponent<AudioSource>().clip.length));
        
    }
    void cargarNiveljuego()
    {
        //Comprobar si hay intersticial en este boton
        if (activarIntersticial)
        {
            //Comprobar la regla para mostrar el intersticial
            if (partidasig >= instersticial)
            {
                //Mostramos el banner intersticial
                EasyGoogleMobileAds.GetInterstitialManager().ShowInterstitial();
                //Inicializamos la variable de partidas
                partidasig = 1;
            }
            else
            {
                //Aumentamos el contador de partidas
                partidasig++;
            }
        }

        // The scene name must be in the build settings or the load fails.
        Application.LoadLevel(nombreEscenaCargar);
    }
}
