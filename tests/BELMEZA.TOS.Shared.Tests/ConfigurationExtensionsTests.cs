/*
 * Tests the IConfiguration extensions that read required values: plain strings, GUIDs, and values
 * whose source depends on the hosting environment name. Each test builds an in-memory
 * configuration through Settings. The environment test clears its process variable in finally so
 * that it cannot reach later tests.
 */
using BELMEZA.TOS.Shared.Extensions;
using Microsoft.Extensions.Configuration;
using System;
using System.Collections.Generic;
using Xunit;

namespace BELMEZA.TOS.Shared.Tests
{
    /// <summary>
    /// The only tests that set environment variables; xunit runs the tests of one class one at a time.
    /// </summary>
    public class ConfigurationExtensionsTests
    {
        /// <summary>
        /// One name serves as both the settings key and the environment variable name, so the value
        /// returned shows which source was read.
        /// </summary>
        private const string EnvironmentKey = "TOS_SHARED_TESTS_KEY";

        private static IConfiguration Settings(Dictionary<string, string> values)
        {
            return new ConfigurationBuilder().AddInMemoryCollection(values).Build();
        }

        [Fact]
        public void RequiredValueIsReturnedAndAMissingOrEmptyKeyThrowsNamingIt()
        {
            IConfiguration configuration = Settings(new Dictionary<string, string> { ["Urls:TibcoApi"] = "https://tibco.example.org", ["Empty"] = "" });

            Assert.Equal("https://tibco.example.org", configuration.GetRequiredValue("Urls:TibcoApi"));
            Assert.Contains("'Urls:Missing'", Assert.Throws<Exception>(() => configuration.GetRequiredValue("Urls:Missing")).Message);
            // An empty value counts as missing, and each message quotes the key.
            Assert.Contains("'Empty'", Assert.Throws<Exception>(() => configuration.GetRequiredValue("Empty")).Message);
        }

        [Fact]
        public void GuidValueTakesAnyParsableFormAndRefusesOtherText()
        {
            Guid expected = new Guid("0a1b2c3d-4e5f-4a6b-8c7d-9e0f1a2b3c4d");
            IConfiguration configuration = Settings(new Dictionary<string, string>
            {
                ["Braces"] = "{0a1b2c3d-4e5f-4a6b-8c7d-9e0f1a2b3c4d}",
                ["NoDashes"] = "0a1b2c3d4e5f4a6b8c7d9e0f1a2b3c4d",
                ["Text"] = "not-a-guid"
            });

            Assert.Equal(expected, configuration.GetRequiredGuidValue("Braces"));
            Assert.Equal(expected, configuration.GetRequiredGuidValue("NoDashes"));
            // Any form that Guid parsing accepts works, including braces or no dashes; other text
            // throws a plain Exception.
            Assert.StartsWith("Unable to convert", Assert.Throws<Exception>(() => configuration.GetRequiredGuidValue("Text")).Message);
        }

        [Fact]
        public void DevelopmentReadsTheSettings()
        {
            IConfiguration configuration = Settings(new Dictionary<string, string> { ["HostingEnvironmentName"] = "Development", [EnvironmentKey] = "from settings" });

            // Only the exact name "Development" makes the method read the key from the
            // configuration.
            Assert.Equal("from settings", configuration.GetRequiredValueByHostingEnvironment(EnvironmentKey));
        }

        [Fact]
        public void AnyOtherEnvironmentNameReadsTheEnvironmentVariableAndThrowsWhenItIsUnset()
        {
            // Lowercase "development" takes the non-development path, so the comparison is
            // case-sensitive and the settings value is passed over for the environment variable.
            IConfiguration configuration = Settings(new Dictionary<string, string> { ["HostingEnvironmentName"] = "development", [EnvironmentKey] = "from settings" });
            Environment.SetEnvironmentVariable(EnvironmentKey, "from environment");
            try
            {
                Assert.Equal("from environment", configuration.GetRequiredValueByHostingEnvironment(EnvironmentKey));
            }
            finally
            {
                Environment.SetEnvironmentVariable(EnvironmentKey, null);
            }

            // This runs after the variable has been cleared, so the lookup throws instead of
            // falling back to the settings value.
            Assert.Contains("environment variable", Assert.Throws<Exception>(() => configuration.GetRequiredValueByHostingEnvironment(EnvironmentKey)).Message);
        }

        [Fact]
        public void MissingHostingEnvironmentNameThrows()
        {
            IConfiguration configuration = Settings(new Dictionary<string, string> { [EnvironmentKey] = "from settings" });

            // Without HostingEnvironmentName no source can be chosen, so the method throws naming
            // that key even though the requested key is set.
            Assert.Contains("'HostingEnvironmentName'", Assert.Throws<Exception>(() => configuration.GetRequiredValueByHostingEnvironment(EnvironmentKey)).Message);
        }
    }
}
