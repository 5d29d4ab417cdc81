/*
 * Holds compile-time string constants that name configuration entries, nested in static classes
 * that follow the section structure of the keys. Each AppSetting key joins section names with a
 * colon, which Microsoft.Extensions.Configuration uses as its path separator. For example,
 * Email:Mandrill:Subject:New reads the New entry inside Subject, inside Mandrill, inside Email.
 * Every piece being joined is a literal, so the joins fold at compile time and the members stay
 * const. LaunchSetting holds environment name values rather than key paths.
 */
namespace BELMEZA.TOS.Shared.Constants;

public static class SharedConfigurationKey
{
    public static class AppSetting
    {
        public const string HostingEnvironmentName = "HostingEnvironmentName";
        public const string StorageAccountName = "StorageAccountName";
        /// <summary>
        /// The member names and the key text differ here: ApplicationHour reads ApplicationHours
        /// and USState reads States, so search configuration sources by the string, not by the
        /// member name.
        /// </summary>
        public const string ApplicationHour = "ApplicationHours";
        public const string USState = "States";

        public static class ApplicationInsights
        {
            /// <summary>
            /// This key and ConnectionStrings.TOS below share the path
            /// ApplicationInsights:ConnectionString, and the TOS entry adds a further :TOS segment
            /// under it.
            /// </summary>
            public const string ConnectionString = "ApplicationInsights" + ":ConnectionString";

            public static class ApplicationId
            {
                public const string TOS = "ApplicationInsights" + ":ApplicationId" + ":TOS";
            }

            public static class ConnectionStrings
            {
                public const string TOS = "ApplicationInsights" + ":ConnectionString" + ":TOS";
            }
        }

        public static class Authentication
        {
            public static class Tibco
            {
                public static class WSSecurityAccount
                {
                    public const string Username = "Authentication" + ":Tibco" + ":WSSecurityAccount" + ":Username";
                    public const string Password = "Authentication" + ":Tibco" + ":WSSecurityAccount" + ":Password";
                }
            }
        }

        public static class AzureAdB2C
        {
            public const string Domain = "AzureAdB2C" + ":Domain";
            public const string ClientId = "AzureAdB2C" + ":ClientId";
            public const string Secret = "AzureAdB2C" + ":Secret";
            public const string ExtensionsAppClientId = "AzureAdB2C" + ":ExtensionsAppClientId";

            public static class User
            {
                public static class GlobalAdministrator
                {
                    public const string ObjectID = "AzureAdB2C" + ":User" + ":GlobalAdministrator" + ":ObjectID";
                }
            }
        }

        public static class ConnectionString
        {
            public static class ServiceBus
            {
                public static class TOS
                {
                    /// <summary>
                    /// This key lives in the ConnectionStrings section, which
                    /// IConfiguration.GetConnectionString reads, so GetConnectionString with
                    /// TOSServiceBusReadWritePolicy returns the same value as this key.
                    /// </summary>
                    public const string ReadWritePolicy = "ConnectionStrings" + ":TOSServiceBusReadWritePolicy";
                }
            }
        }

        /// <summary>
        /// Minimum and Maximum are independent keys, and nothing here keeps Minimum at or below
        /// Maximum.
        /// </summary>
        public static class DWDBusinessDaysInAdvance
        {
            public const string Minimum = "DWDBusinessDaysInAdvance" + ":Minimum";
            public const string Maximum = "DWDBusinessDaysInAdvance" + ":Maximum";
        }

        public static class Email
        {
            public const string From = "Email" + ":From";
            public const string SystemGenerate = "Email" + ":SystemGenerate";
            public const string CustomerCare = "Email" + ":CustomerCare";
            public const string TeamCIS = "Email" + ":TeamCIS";
            public const string Support = "Email" + ":Support";

            public static class Mandrill
            {
                public static class Subject
                {
                    public const string Cancellation = "Email" + ":Mandrill" + ":Subject" + ":Cancellation";
                    public const string New = "Email" + ":Mandrill" + ":Subject" + ":New";
                    public const string Update = "Email" + ":Mandrill" + ":Subject" + ":Update";
                }

                public static class Template
                {
                    public const string Confirmation = "Email" + ":Mandrill" + ":Template" + ":Confirmation";
                    public const string NewRequest = "Email" + ":Mandrill" + ":Template" + ":NewRequest";
                }
            }
        }

        public static class Error
        {
            public static class Message
            {
                public const string One = "Error" + ":Message" + ":One";
                public const string Two = "Error" + ":Message" + ":Two";
                public const string Three = "Error" + ":Message" + ":Three";
            }
        }

        public static class GoogleAnalytics
        {
            public const string TrackingID = "GoogleAnalytics:TrackingID";
        }

        public static class Key
        {
            public const string MandrillApiKey = "Key" + ":MandrillApiKey";
            public const string Encryption = "Key" + ":Encryption";
            /// <summary>
            /// This key uses the plural Keys section while its siblings use Key, so its value must
            /// be stored under Keys:TOSApplicationInsightsApiKey.
            /// </summary>
            public const string TOSApplicationInsightsApiKey = "Keys" + ":TOSApplicationInsightsApiKey";
            public const string StorageAccount = "Key" + ":StorageAccount";
        }

        public static class Url
        {
            public const string TibcoApi = "Urls" + ":TibcoApi";
            /// <summary>
            /// The member is called CSSAdmin but reads Urls:TOSAdmin, and every key in this class
            /// uses the plural Urls section.
            /// </summary>
            public const string CSSAdmin = "Urls" + ":TOSAdmin";
            public const string QuataLiaDotOrg = "Urls" + ":QuataLiaDotOrg";
            public const string TableStorageAccount = "Urls" + ":TableStorageAccount";
        }
    }

    public static class LaunchSetting
    {
        public static class HostingEnvironment
        {
            /// <summary>
            /// Development and Production match the standard ASP.NET Core environment names, and
            /// Development-Deployed is an extra name that contains a hyphen.
            /// </summary>
            public const string Development = "Development";
            public const string DevelopmentDeployed = "Development-Deployed";
            public const string Production = "Production";
        }
    }
}
