namespace GooglePlayGames.BasicApi.SavedGame
{
    public enum DataSource
    {
        /**
       * Read the resource from the cache or, if not found, read from the network.
       */
        ReadCacheOrNetwork = 0,

        /**
       * Read the resource from the network only.
       */
        ReadNetworkOnly = 1,
    }
}
