/*
 * Holds compile-time constants that identify the plugin version as an integer, as zero-padded keys
 * and as a dotted string.
 */
namespace GooglePlayGames
{
    public class PluginVersion
    {
        public const int MinGmsCoreVersionCode = 0;
        public const int VersionInt = 0x915;
        public const string VersionKey = "00915";
        public const string VersionKeyCPP = "00911";
        public const string VersionKeyU5 = "00915";
        public const string VersionString = "0.9.15";
    }
}
