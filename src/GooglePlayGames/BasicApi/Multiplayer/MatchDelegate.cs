namespace GooglePlayGames.BasicApi.Multiplayer
{
    /// <summary>
    /// Matches are sent to the game when needs for proceeding to the game come up.
    /// </summary>
    public delegate void MatchDelegate(TurnBasedMatch match, bool shouldAutoLaunch);
}
