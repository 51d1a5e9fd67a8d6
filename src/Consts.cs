/*
 * Holds the plugin's compile-time constants: a license module id, a user pin, service endpoint
 * strings and release identifiers.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        // iiko user pin for authorization
        public const string IikoUserPin = "YOUR_USER_PIN";

        public const string SentryDsn = "https://YOUR_SENTRY_KEY@sentry.braleria.example/49";

        public const string ElkUrl = "https://crm4rest.elk.braleria.example";

        /// <summary>
        /// Const values are copied into any calling code when it is compiled, so code using them
        /// must be rebuilt after an edit.
        /// </summary>
        public const string ReleaseVersion = "0.4.2";
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
