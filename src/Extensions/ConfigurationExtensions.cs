/*
 * Extension methods on IConfiguration read settings that must be present and throw
 * System.Exception, with the key in the message, when a value is absent or empty.
 * GetRequiredGuidValue adds parsing on top of GetRequiredValue.
 * GetRequiredValueByHostingEnvironment first reads "HostingEnvironmentName" and then chooses
 * between configuration and raw process environment variables.
 */
using Microsoft.Extensions.Configuration;
using System;

namespace BELMEZA.TOS.Shared.Extensions
{
    public static class ConfigurationExtensions
    {
        public static string GetRequiredValue(this IConfiguration configuration, string configurationKey)
        {
            string configurationValue = configuration.GetValue<string>(configurationKey);

            // An empty string counts as missing, just like an absent key.
            if (string.IsNullOrEmpty(configurationValue))
            {
                throw new Exception($"'{configurationKey}' configuration value is missing in appsettings.");
            }

            return configurationValue;
        }

        public static Guid GetRequiredGuidValue(this IConfiguration configuration, string configurationKey)
        {
            Guid convertedGuid;

            string configurationValue = configuration.GetRequiredValue(configurationKey);

            // On failure the message includes the raw configured text, not the key.
            if (Guid.TryParse(configurationValue, out convertedGuid))
            {
                return convertedGuid;
            }
            else
            {
                throw new Exception($"Unable to convert '{configurationValue}' to a Guid.");
            }
        }

        public static string GetRequiredValueByHostingEnvironment(this IConfiguration configuration, string configurationKey)
        {
            string configurationValue;

            // The comparison is ordinal and case-sensitive, so "development" takes the
            // environment-variable branch.
            if (configuration.GetHostingEnvironmentName() == "Development")
            {
                configurationValue = configuration.GetRequiredValue(configurationKey);
            }
            else
            {
                // This bypasses IConfiguration and uses the key literally as the variable name, so
                // a key such as "A:B" needs a variable named exactly "A:B".
                configurationValue = Environment.GetEnvironmentVariable(configurationKey);
                if (string.IsNullOrEmpty(configurationValue))
                {
                    throw new Exception($"'{configurationKey}' configuration value is missing in environment variable.");
                }
            }
            return configurationValue;
        }

        /// <summary>
        /// This throws when the name is missing, so every call to
        /// GetRequiredValueByHostingEnvironment needs this key, whatever the environment.
        /// </summary>
        private static string GetHostingEnvironmentName(this IConfiguration configuration)
        {
            string hostingEnvironmentName = configuration.GetValue<string>("HostingEnvironmentName");

            if (string.IsNullOrEmpty(hostingEnvironmentName))
            {
                throw new Exception("'HostingEnvironmentName' configuration value is missing in appsettings.");
            }

            return hostingEnvironmentName;
        }
    }
}
