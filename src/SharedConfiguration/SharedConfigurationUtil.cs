/*
 * Puts IConfiguration behind ISharedConfigurationUtil with one getter per setting. There are two
 * patterns. Required settings (environment name, service URLs, web-service credentials, email API
 * key) throw System.Exception when absent or empty. Optional ones (business-day bounds, template
 * names, subjects, email addresses) fall back to built-in defaults. Nothing is cached: each call
 * reads configuration again, and every value is returned as a string.
 */
using Microsoft.Extensions.Configuration;
using System;

namespace BELMEZA.TOS.Shared.SharedConfiguration
{
    public class SharedConfigurationUtil : ISharedConfigurationUtil
    {
        /// <summary>
        /// The only state; every getter reads through it.
        /// </summary>
        private readonly IConfiguration _configuration;

        public SharedConfigurationUtil(IConfiguration configuration)
        {
            _configuration = configuration;
        }

        public string GetHostingEnvironmentName()
        {
            string hostingEnvironmentName = _configuration.GetValue<string>("HostingEnvironmentName");

            // Empty counts as missing, so a key set to "" throws just like an absent one.
            if (string.IsNullOrEmpty(hostingEnvironmentName))
            {
                throw new Exception("'HostingEnvironmentName' configuration value is missing in appsettings.");
            }

            return hostingEnvironmentName;
        }

        /// <summary>
        /// This throws instead of defaulting, so a missing URL fails at the first call rather than
        /// when the class is constructed.
        /// </summary>
        public string GetTibcoApiUrl()
        {
            string url = _configuration.GetValue<string>("Urls:TibcoApi");

            if (string.IsNullOrEmpty(url))
            {
                throw new Exception("'Urls:TibcoApi' configuration value is missing in appsettings.");
            }

            return url;
        }

        public string GetTOSAdminUrl()
        {
            string url = _configuration.GetValue<string>("Urls:TOSAdmin");

            if (string.IsNullOrEmpty(url))
            {
                throw new Exception("'Urls:TOSAdmin' configuration value is missing in appsettings.");
            }

            return url;
        }

        public string GetQuataLiaDotOrgUrl()
        {
            string url = _configuration.GetValue<string>("Urls:QuataLiaDotOrg");

            if (string.IsNullOrEmpty(url))
            {
                throw new Exception("'Urls:QuataLiaDotOrg' configuration value is missing in appsettings.");
            }

            return url;
        }

        /// <summary>
        /// The username and the password are read separately, and each throws on its own if
        /// missing.
        /// </summary>
        public string GetTibcoWSSecurityAccountUsername()
        {
            string username = _configuration.GetValue<string>("Authentication:Tibco:WSSecurityAccount:Username");

            if (string.IsNullOrEmpty(username))
            {
                throw new Exception("'Authentication:Tibco:WSSecurityAccount:Username' configuration value is missing in appsettings.");
            }

            return username;
        }

        public string GetTibcoWSSecurityAccountPassword()
        {
            string password = _configuration.GetValue<string>("Authentication:Tibco:WSSecurityAccount:Password");

            if (string.IsNullOrEmpty(password))
            {
                throw new Exception("'Authentication:Tibco:WSSecurityAccount:Password' configuration value is missing in appsettings.");
            }

            return password;
        }

        /// <summary>
        /// The value is returned as text for the caller to parse; a configured non-numeric value is
        /// passed through unchanged.
        /// </summary>
        public string GetDWDBusinessDaysInAdvanceMinimum()
        {
            string businessDaysInAdvanceMinimum = _configuration.GetValue<string>("DWDBusinessDaysInAdvance:Minimum");

            if (string.IsNullOrEmpty(businessDaysInAdvanceMinimum))
            {
                businessDaysInAdvanceMinimum = "2";
            }

            return businessDaysInAdvanceMinimum;
        }

        /// <summary>
        /// Nothing here checks that the minimum does not exceed the maximum.
        /// </summary>
        public string GetDWDBusinessDaysInAdvanceMaximum()
        {
            string businessDaysInAdvanceMaximum = _configuration.GetValue<string>("DWDBusinessDaysInAdvance:Maximum");

            if (string.IsNullOrEmpty(businessDaysInAdvanceMaximum))
            {
                businessDaysInAdvanceMaximum = "12";
            }

            return businessDaysInAdvanceMaximum;
        }

        /// <summary>
        /// Required like the URLs: there is no fallback key.
        /// </summary>
        public string GetMandrillApiKey()
        {
            string mandrillApiKey = _configuration.GetValue<string>("Key:MandrillApiKey");

            if (string.IsNullOrEmpty(mandrillApiKey))
            {
                throw new Exception("'Key:MandrillApiKey' configuration value is missing in appsettings.");
            }

            return mandrillApiKey;
        }

        /// <summary>
        /// The fallback applies only when the key is absent or empty; whatever text is configured
        /// is used unchanged.
        /// </summary>
        public string GetMandrillTemplateConfirmation()
        {
            string mandrillTemplateConfirmation = _configuration.GetValue<string>("Email:Mandrill:Template:Confirmation");

            if (string.IsNullOrEmpty(mandrillTemplateConfirmation))
            {
                // Default Mandrill confirmation template to Transfer Of Service Portal - Customer Confirmation Email.
                mandrillTemplateConfirmation = "Transfer Of Service Portal - Customer Confirmation Email";
            }
            return mandrillTemplateConfirmation;
        }

        public string GetMandrillTemplateNewRequest()
        {
            string mandrillTemplateNewRequest = _configuration.GetValue<string>("Email:Mandrill:Template:NewRequest");

            if (string.IsNullOrEmpty(mandrillTemplateNewRequest))
            {
                // Default Mandrill new request template to Transfer Of Service Portal - Request Email.
                mandrillTemplateNewRequest = "Transfer Of Service Portal - Request Email";
            }
            return mandrillTemplateNewRequest;
        }

        /// <summary>
        /// The subject is returned with its double-brace placeholders intact; this class performs
        /// no substitution.
        /// </summary>
        public string GetMandrillSubjectNewRequest()
        {
            string mandrillSubjectNew = _configuration.GetValue<string>("Email:Mandrill:Subject:New");

            if (string.IsNullOrEmpty(mandrillSubjectNew))
            {
                // Default Mandrill new request subject to Northfield Utility - {{transDate}}, transfer request for {{premAddr}}
                mandrillSubjectNew = "Northfield Utility - {{transDate}}, transfer request for {{premAddr}}";
            }
            return mandrillSubjectNew;
        }

        /// <summary>
        /// The default has the same placeholders as the new-request subject and differs only in its
        /// wording.
        /// </summary>
        public string GetMandrillSubjectCancellationRequest()
        {
            string mandrillSubjectCancellation = _configuration.GetValue<string>("Email:Mandrill:Subject:Cancellation");

            if (string.IsNullOrEmpty(mandrillSubjectCancellation))
            {
                // Default Mandrill cancellation subject to Northfield Utility - {{transDate}}, cancellation of transfer request for {{premAddr}}.
                mandrillSubjectCancellation = "Northfield Utility - {{transDate}}, cancellation of transfer request for {{premAddr}}";
            }
            return mandrillSubjectCancellation;
        }

        /// <summary>
        /// Like the other subject getters, a configured value replaces the whole default,
        /// placeholders included.
        /// </summary>
        public string GetMandrillSubjectUpdateRequest()
        {
            string mandrillSubjectUpdate = _configuration.GetValue<string>("Email:Mandrill:Subject:Update");

            if (string.IsNullOrEmpty(mandrillSubjectUpdate))
            {
                // Default Mandrill update request to Northfield Utility - {{transDate}}, update to transfer request for {{premAddr}}.
                mandrillSubjectUpdate = "Northfield Utility - {{transDate}}, update to transfer request for {{premAddr}}";
            }
            return mandrillSubjectUpdate;
        }

        /// <summary>
        /// This address is returned as configured, without any format check.
        /// </summary>
        public string GetSystemGenerateEmailAddress()
        {
            string systemGenerate = _configuration.GetValue<string>("Email:SystemGenerate");

            if (string.IsNullOrEmpty(systemGenerate))
            {
                // Default System Generate Email Address to donotreply@northfieldutility.example
                systemGenerate = "donotreply@northfieldutility.example";
            }
            return systemGenerate;
        }

        /// <summary>
        /// This key and the two below share the same default address, so unless each is set they
        /// all resolve to one recipient.
        /// </summary>
        public string GetCustomerCareEmailAddress()
        {
            string customerCareEmailAddress = _configuration.GetValue<string>("Email:CustomerCare");

            if (string.IsNullOrEmpty(customerCareEmailAddress))
            {
                // Default Customer Care email address to customercare@northfieldutility.example
                customerCareEmailAddress = "customercare@northfieldutility.example";
            }
            return customerCareEmailAddress;
        }

        /// <summary>
        /// The fallback equals the customer care default.
        /// </summary>
        public string GetTeamCISEmailAddress()
        {
            string teamCISEmailAddress = _configuration.GetValue<string>("Email:TeamCIS");

            if (string.IsNullOrEmpty(teamCISEmailAddress))
            {
                // Default Team CIS email address to customercare@northfieldutility.example
                teamCISEmailAddress = "customercare@northfieldutility.example";
            }
            return teamCISEmailAddress;
        }

        /// <summary>
        /// The fallback equals the customer care default.
        /// </summary>
        public string GetSupportEmailAddress()
        {
            string supportEmailAddress = _configuration.GetValue<string>("Email:Support");

            if (string.IsNullOrEmpty(supportEmailAddress))
            {
                // Default support email address to customercare@northfieldutility.example
                supportEmailAddress = "customercare@northfieldutility.example";
            }
            return supportEmailAddress;
        }
    }
}
