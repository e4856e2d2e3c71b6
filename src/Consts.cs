/*
 * Holds compile-time settings for the plugin: a license module number, a user PIN, error-reporting
 * and log endpoints, and release and naming labels.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        /// <summary>
        /// Being const, each value is built into the code that reads it, so changing one needs that
        /// code rebuilt.
        /// </summary>
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "000000";
        
        
        public const string SentryDsn = "https://PUBLIC_KEY_PLACEHOLDER@sentry.braleria.example/49";
        public const string ElkUrl = "https://crm4rest.elk.braleria.example";
        public const string ReleaseVersion = "0.5.58";
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
