/*
 * Holds compile-time constants naming the plugin, its release tag and its error and log endpoints.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "YOUR_IIKO_USER_PIN";
        public const string SentryDsn = "https://YOUR_SENTRY_KEY@sentry.example/49";
        public const string ElkUrl = "https://elk.example";
        /// <summary>
        /// Being const, each value is inlined into any assembly that reads it, so those assemblies
        /// need a rebuild after a change.
        /// </summary>
        public const string ReleaseVersion = "0.5.50.2";
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
