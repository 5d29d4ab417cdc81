/*
 * Checks that the property-name service builds each custom attribute name from the configured
 * extensions client id, and that the service refuses to be created without that id.
 */
using BELMEZA.TOS.Shared.Services;
using BELMEZA.TOS.Shared.Services.Interfaces;
using Microsoft.Extensions.Configuration;
using System;
using System.Collections.Generic;
using Xunit;

namespace BELMEZA.TOS.Shared.Tests
{
    public class AzureAdB2CPropertyNameServiceTests
    {
        [Fact]
        public void NamesCarryTheClientIdWithoutDashes()
        {
            IConfiguration configuration = new ConfigurationBuilder()
                .AddInMemoryCollection(new Dictionary<string, string> { ["AzureAdB2C:ExtensionsAppClientId"] = "0a1b2c3d-4e5f-4a6b-8c7d-9e0f1a2b3c4d" })
                .Build();
            IAzureAdB2CPropertyNameService propertyNames = new AzureAdB2CPropertyNameService(configuration);

            // Each name is "extension_", then the client id with its dashes removed, an
            // underscore, and the property name.
            Assert.Equal("extension_0a1b2c3d4e5f4a6b8c7d9e0f1a2b3c4d_TitleCompanyName", propertyNames.TitleCompanyName);
            Assert.Equal("extension_0a1b2c3d4e5f4a6b8c7d9e0f1a2b3c4d_TitleCompanyDescription", propertyNames.TitleCompanyDescription);
            Assert.Equal("extension_0a1b2c3d4e5f4a6b8c7d9e0f1a2b3c4d_ContactName", propertyNames.ContactName);
            Assert.Equal("extension_0a1b2c3d4e5f4a6b8c7d9e0f1a2b3c4d_ContactPhoneNumber", propertyNames.ContactPhoneNumber);
        }

        [Fact]
        public void MissingClientIdThrowsWhenTheServiceIsCreated()
        {
            IConfiguration configuration = new ConfigurationBuilder().Build();

            // The failure comes from the constructor rather than from reading a property, and its
            // message quotes the missing key.
            Assert.Contains("'AzureAdB2C:ExtensionsAppClientId'", Assert.Throws<Exception>(() => new AzureAdB2CPropertyNameService(configuration)).Message);
        }
    }
}
