/*
 * Declares compile-time constants. Because they are const, each value is copied into the code that
 * uses it when that code is compiled, so changing one means rebuilding every assembly that reads
 * it.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 61040018;

        public const string IikoUserPin = "<IIKO_USER_PIN>";
        public const string SentryDsn = "https://<SENTRY_KEY>@sentry.braleria.xyz/49";
        public const string ElkUrl = "https://crm4rest.elk.braleria.xyz";
        public const string ReleaseVersion = "0.5.9.2";
        public const string ReleaseType = "market";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
