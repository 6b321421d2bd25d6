namespace GooglePlayGames.BasicApi.SavedGame
{
    /**
     * Called when the system detects a conflict has occurred.  This should
     * call ChooseMetadata with the chosen version to use or
     * will result in indefinite waiting.
     *
     * @param resolver A resolver to use to chose which data to use.
     * @param original The original metadata.
     * @param originalData The byte[] for the original metadata.
     * @param unmerged The unmerged metadata.
     * @param unmergedData The byte[] for the unmerged metadata.
     */
    public delegate void ConflictCallback(IConflictResolver resolver,
                                          ISavedGameMetadata original, byte[] originalData,
                                          ISavedGameMetadata unmerged, byte[] unmergedData);
}
