/*
 * Tests the settings facade over in-memory configurations. With every key set, each getter returns
 * its configured value. With nothing set, the hosting environment, URL, credential and API key
 * getters throw naming their key, while templates, subjects, email addresses and the business-day
 * window fall back to built-in defaults. Create builds a fresh util for each test, so no state
 * carries between tests.
 */
using BELMEZA.TOS.Shared.SharedConfiguration;
using Microsoft.Extensions.Configuration;
using System;
using System.Collections.Generic;
using Xunit;

namespace BELMEZA.TOS.Shared.Tests
{
    public class SharedConfigurationUtilTests
    {
        /// <summary>
        /// Every key the util reads gets a distinct value, so a getter reading the wrong key
        /// returns another entry's text and fails the comparison.
        /// </summary>
        private static readonly Dictionary<string, string> AllSettings = new Dictionary<string, string>
        {
            ["HostingEnvironmentName"] = "Production",
            ["Urls:TibcoApi"] = "https://tibco.example.org",
            ["Urls:TOSAdmin"] = "https://admin.example.org",
            ["Urls:QuataLiaDotOrg"] = "https://quatalia.example.org",
            ["Authentication:Tibco:WSSecurityAccount:Username"] = "portal-user",
            ["Authentication:Tibco:WSSecurityAccount:Password"] = "portal-password",
            ["Key:MandrillApiKey"] = "mandrill-key",
            ["DWDBusinessDaysInAdvance:Minimum"] = "3",
            ["DWDBusinessDaysInAdvance:Maximum"] = "20",
            ["Email:Mandrill:Template:Confirmation"] = "Confirmation template",
            ["Email:Mandrill:Template:NewRequest"] = "New request template",
            ["Email:Mandrill:Subject:New"] = "New subject",
            ["Email:Mandrill:Subject:Cancellation"] = "Cancellation subject",
            ["Email:Mandrill:Subject:Update"] = "Update subject",
            ["Email:SystemGenerate"] = "system@water.example.org",
            ["Email:CustomerCare"] = "care@water.example.org",
            ["Email:TeamCIS"] = "cis@water.example.org",
            ["Email:Support"] = "support@water.example.org"
        };

        private static ISharedConfigurationUtil Create(Dictionary<string, string> values)
        {
            // Each call gets its own configuration, built only from the dictionary passed in.
            return new SharedConfigurationUtil(new ConfigurationBuilder().AddInMemoryCollection(values).Build());
        }

        [Fact]
        public void ConfiguredValuesAreReturnedAndWinOverDefaults()
        {
            ISharedConfigurationUtil settings = Create(AllSettings);

            // One array comparison reports the first position that differs, so the expected values
            // must stay in the same order as the getter calls. The day window is compared as the
            // strings "3" and "20", not as numbers.
            Assert.Equal(
                new[]
                {
                    "Production", "https://tibco.example.org", "https://admin.example.org", "https://quatalia.example.org",
                    "portal-user", "portal-password", "mandrill-key", "3", "20",
                    "Confirmation template", "New request template", "New subject", "Cancellation subject", "Update subject",
                    "system@water.example.org", "care@water.example.org", "cis@water.example.org", "support@water.example.org"
                },
                new[]
                {
                    settings.GetHostingEnvironmentName(), settings.GetTibcoApiUrl(), settings.GetTOSAdminUrl(), settings.GetQuataLiaDotOrgUrl(),
                    settings.GetTibcoWSSecurityAccountUsername(), settings.GetTibcoWSSecurityAccountPassword(), settings.GetMandrillApiKey(),
                    settings.GetDWDBusinessDaysInAdvanceMinimum(), settings.GetDWDBusinessDaysInAdvanceMaximum(),
                    settings.GetMandrillTemplateConfirmation(), settings.GetMandrillTemplateNewRequest(), settings.GetMandrillSubjectNewRequest(),
                    settings.GetMandrillSubjectCancellationRequest(), settings.GetMandrillSubjectUpdateRequest(),
                    settings.GetSystemGenerateEmailAddress(), settings.GetCustomerCareEmailAddress(), settings.GetTeamCISEmailAddress(),
                    settings.GetSupportEmailAddress()
                });
        }

        [Fact]
        public void UrlsCredentialsAndMandrillKeyThrowNamingTheMissingKey()
        {
            ISharedConfigurationUtil settings = Create(new Dictionary<string, string>());
            // Method groups convert to Func<string>. Each key is the exact text the thrown message
            // must quote.
            var required = new Dictionary<string, Func<string>>
            {
                ["HostingEnvironmentName"] = settings.GetHostingEnvironmentName,
                ["Urls:TibcoApi"] = settings.GetTibcoApiUrl,
                ["Urls:TOSAdmin"] = settings.GetTOSAdminUrl,
                ["Urls:QuataLiaDotOrg"] = settings.GetQuataLiaDotOrgUrl,
                ["Authentication:Tibco:WSSecurityAccount:Username"] = settings.GetTibcoWSSecurityAccountUsername,
                ["Authentication:Tibco:WSSecurityAccount:Password"] = settings.GetTibcoWSSecurityAccountPassword,
                ["Key:MandrillApiKey"] = settings.GetMandrillApiKey
            };

            foreach (var accessor in required)
            {
                // Assert.Throws<Exception> matches System.Exception exactly, so a getter throwing
                // a derived type would fail here.
                Assert.Contains($"'{accessor.Key}'", Assert.Throws<Exception>(accessor.Value).Message);
            }
        }

        [Fact]
        public void TemplatesSubjectsAddressesAndDayWindowFallBackToDefaults()
        {
            // Email:Support is present but empty and still gets its default, so an empty value is
            // treated the same as a missing one.
            ISharedConfigurationUtil settings = Create(new Dictionary<string, string> { ["Email:Support"] = "" });

            // The defaults are strings giving a window of 2 to 12 business days, which the example
            // program turns into numbers with int.Parse.
            Assert.Equal("2", settings.GetDWDBusinessDaysInAdvanceMinimum());
            Assert.Equal("12", settings.GetDWDBusinessDaysInAdvanceMaximum());
            Assert.Equal("Transfer Of Service Portal - Customer Confirmation Email", settings.GetMandrillTemplateConfirmation());
            Assert.Equal("Transfer Of Service Portal - Request Email", settings.GetMandrillTemplateNewRequest());
            // Subjects come back with their double-brace placeholders untouched, because this util
            // does not fill them in.
            Assert.Equal("Northfield Utility - {{transDate}}, transfer request for {{premAddr}}", settings.GetMandrillSubjectNewRequest());
            Assert.Equal("Northfield Utility - {{transDate}}, cancellation of transfer request for {{premAddr}}", settings.GetMandrillSubjectCancellationRequest());
            Assert.Equal("Northfield Utility - {{transDate}}, update to transfer request for {{premAddr}}", settings.GetMandrillSubjectUpdateRequest());
            Assert.Equal("donotreply@northfieldutility.example", settings.GetSystemGenerateEmailAddress());
            Assert.Equal("customercare@northfieldutility.example", settings.GetCustomerCareEmailAddress());
            // The team and support addresses share the customer care default.
            Assert.Equal("customercare@northfieldutility.example", settings.GetTeamCISEmailAddress());
            Assert.Equal("customercare@northfieldutility.example", settings.GetSupportEmailAddress());
        }
    }
}
