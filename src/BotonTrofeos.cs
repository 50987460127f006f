using UnityEngine;

using GooglePlayGames;                      // Biblioteca Principal
using UnityEngine.SocialPlatforms;          // Biblioteca para Login, Achievements y Leaderboards

public class BotonTrofeos : MonoBehaviour
{

    static System.Action<bool> controlLogin;//lo utilizaremos para controlar el Login

    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }
    void OnMouseDown()
    {
        // Opens achievements only once signed in; otherwise this tap only starts sign-in.
        if (Social.localUser.authenticated)
        {
        		((PlayGamesPlatform)Social.Active).ShowAchievementsUI();
        }
        else
        {
            // Haz una llamada de autenticación para iniciar sesión
            Social.localUser.Authenticate((bool success) => {  
                // Algo te retorna Success con info de la autenticación
            });
        }
    }

}
