using UnityEngine;

using GooglePlayGames;                      // Biblioteca Principal
using UnityEngine.SocialPlatforms;          // Biblioteca para Login, Achievements y Leaderboards

/// <summary>
/// Runs on mouse-down over this object's collider; if the player is already signed in it does
/// nothing, otherwise it starts sign-in.
/// </summary>
public class BotonAutenticar : MonoBehaviour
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
        if (Social.localUser.authenticated)
        {
            // Haz lo que quieras cuando ya estás autenticado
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
