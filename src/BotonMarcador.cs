using UnityEngine;

using GooglePlayGames;                      // Biblioteca Principal
using UnityEngine.SocialPlatforms;          // Biblioteca para Login, Achievements y Leaderboards

public class BotonMarcador : MonoBehaviour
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
        // Opens the leaderboard only once signed in. The first tap only signs in, so the player
        // taps again to see it.
        if (Social.localUser.authenticated)
        {
           		((PlayGamesPlatform)Social.Active).ShowLeaderboardUI("LEADERBOARD_ID_PLACEHOLDER");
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
