namespace GooglePlayGames.BasicApi.SavedGame
{
    public enum ConflictResolutionStrategy
    {
        /**
       * When this strategy is used, a conflict will automatically use the data which
       * has the longest play time.
       */
        UseLongestPlaytime,

        /**
       * When this strategy is used, a conflict will automatically use the original
       * data.
       */
        UseOriginal,

        /**
       * When this strategy is used, a conflict will automatically use the unmerged
       * data.
       */
        UseUnmerged,
    }
}
