/*
 * Compile-time constants for the plugin: a license module identifier, a user PIN, two service
 * endpoints, and release and naming labels. Because they are const, referencing assemblies copy
 * the values at build time and must be rebuilt after a change.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 61040018;

        public const string IikoUserPin = "<IIKO_USER_PIN>";

        public const string SentryDsn = "https://<SENTRY_PUBLIC_KEY>@sentry.braleria.example/27";

        public const string ElkUrl = "https://crm4rest.elk.braleria.example";

        public const string ReleaseVersion = "0.5.1.179";

        public const string ReleaseType = "market";

        public const string ProjectName = "iiko-ixtano";

        public const string SourceName = "plugin";
        
        public const string PluginName = "IxtanoPlugin";
    }
}
