using GooglePlayGames.BasicApi.Multiplayer;
using GooglePlayGames.BasicApi.SavedGame;
using GooglePlayGames.OurUtils;
using UnityEngine.SocialPlatforms;
using GooglePlayGames.Native.Cwrapper;


namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// Function to encrypt or decrypt data passed as byte[]
    /// </summary>
    public delegate byte[] BufferEncrypter(bool encrypt, byte[] data);

    /// <summary>
    /// Handler for when an invitation is received. The boolean parameter indicates if it should
    /// automatically be accepted.
    /// </summary>
    public delegate void InvitationReceivedDelegate(Invitation invitation, bool shouldAutoAccept);
}
