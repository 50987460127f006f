namespace GooglePlayGames.BasicApi.Multiplayer
{
    /// <summary>
    /// Handler for when a match is received. The boolean parameter indicates if it should
    /// automatically be launched.
    /// </summary>
    public delegate void MatchDelegate(TurnBasedMatch match, bool shouldAutoLaunch);
}
