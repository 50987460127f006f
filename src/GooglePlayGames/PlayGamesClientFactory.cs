/*
 * This picks the play games client at runtime. It returns a new DummyClient inside the Unity
 * editor and a new AndroidClient everywhere else, with a fresh instance on every call.
 */
using UnityEngine;
using GooglePlayGames.Android;
using GooglePlayGames.BasicApi;

namespace GooglePlayGames
{
    internal class PlayGamesClientFactory
    {
        
        internal static IPlayGamesClient GetPlatformPlayGamesClient()
        {
            if (Application.isEditor)
            {
                return new DummyClient();
            }
            return new GooglePlayGames.Android.AndroidClient();
        }
    }


}
