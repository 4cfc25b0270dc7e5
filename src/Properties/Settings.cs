/*
 * Wraps the application settings in one synchronized default instance that exposes the read-only,
 * application-scoped BuildVersion, which falls back to its declared default when configuration
 * supplies no value.
 */
namespace normeno.Properties
{
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that access from several threads is serialized.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [System.Configuration.ApplicationScopedSetting]
        [System.Configuration.DefaultSettingValue("normeno")]
        public string BuildVersion
        {
            get { return (string)this["BuildVersion"]; }
        }
    }
}
