/*
 * Builds the attribute names that Azure AD B2C uses for custom extension properties, each in the
 * form extension_<client id without hyphens>_<property>. The client id is read once in the
 * constructor and must be configured, or construction throws.
 */
using BELMEZA.TOS.Shared.Services.Interfaces;
using BELMEZA.TOS.Shared.Extensions;
using Microsoft.Extensions.Configuration;

namespace BELMEZA.TOS.Shared.Services
{
    /// <summary>
    /// Provide a service that generates Azure-compatible extension property names.
    /// </summary>
    public class AzureAdB2CPropertyNameService : IAzureAdB2CPropertyNameService
    {
        private readonly string _extensionsAppApplicationId;

        public AzureAdB2CPropertyNameService(IConfiguration configuration)
        {
            _extensionsAppApplicationId = configuration.GetRequiredValue("AzureAdB2C:ExtensionsAppClientId");
            // Hyphens are stripped before the id is used in names, so an id "12-ab" gives
            // "extension_12ab_ContactName".
            _extensionsAppApplicationId = _extensionsAppApplicationId.Replace("-", "");
        }

        public string TitleCompanyName
        {
            get
            {
                return $"extension_{_extensionsAppApplicationId}_TitleCompanyName";
            }
        }

        public string TitleCompanyDescription
        {
            get
            {
                return $"extension_{_extensionsAppApplicationId}_TitleCompanyDescription";
            }
        }

        public string ContactName
        {
            get
            {
                return $"extension_{_extensionsAppApplicationId}_ContactName";
            }
        }

        public string ContactPhoneNumber
        {
            get
            {
                return $"extension_{_extensionsAppApplicationId}_ContactPhoneNumber";
            }
        }
    }
}
