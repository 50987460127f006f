namespace GooglePlayGames
{
    /// <summary>
    /// These are const, so their values are copied into any assembly that reads them at compile
    /// time.
    /// </summary>
    public class PluginVersion
    {
		public const int VersionInt=0x0901;
		public const string VersionString="0.9.01";
		// this is the minimum version of GMS core provided
        public const long MinGmsCoreVersionCode = 4323030L;
    }
}
