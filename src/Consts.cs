/*
 * Gathers compile-time constants used across the plugin: a license module id, a user PIN, a Sentry
 * DSN and an ELK URL, the release version and type, and the project, source and plugin names.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "<IIKO_USER_PIN>";
        
        public const string SentryDsn = "https://<SENTRY_KEY>@sentry.example/33";
        
        public const string ElkUrl = "https://crm4rest.elk.example";

        public const string ReleaseVersion = "2.27.7";
        public const string ReleaseType = "official";

        public const string ProjectName = "iiko-bit";
        public const string SourceName = "plugin";

        public const string PluginName = "Plugin.BeInTouch";
    }
}
