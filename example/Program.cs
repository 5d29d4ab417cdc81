/*
 * Shows how a host app uses the shared library. It loads appsettings.json and builds the settings
 * service and the Azure AD B2C property-name service over that one configuration. It then checks
 * the single email argument and prints its domain, followed by the earliest and latest transfer
 * dates for the configured business-day window.
 */
using BELMEZA.TOS.Shared;
using BELMEZA.TOS.Shared.Services;
using BELMEZA.TOS.Shared.Services.Interfaces;
using BELMEZA.TOS.Shared.SharedConfiguration;
using BELMEZA.TOS.Shared.Utility.Domain;
using Microsoft.Extensions.Configuration;
using System;

namespace Example
{
    /// <summary>
    /// Does a calling web app's part: builds the configuration from appsettings.json and uses the
    /// shared library for one email address.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Any argument count other than one prints usage and returns 1 before any
            // configuration is read.
            if (args.Length != 1)
            {
                Console.Error.WriteLine("Usage: dotnet run --project example -- <email address>");
                return 1;
            }

            // Resolving against AppContext.BaseDirectory finds appsettings.json in the build
            // output whatever the working directory is, and the file is not marked optional.
            IConfiguration configuration = new ConfigurationBuilder()
                .SetBasePath(AppContext.BaseDirectory)
                .AddJsonFile("appsettings.json")
                .Build();
            ISharedConfigurationUtil sharedConfigurationUtil = new SharedConfigurationUtil(configuration);
            // The constructor reads the extensions client id at once, so a missing id stops the
            // program here before anything is printed.
            IAzureAdB2CPropertyNameService azureAdB2CPropertyNameService = new AzureAdB2CPropertyNameService(configuration);

            string emailAddress = args[0];
            Console.WriteLine($"Hosting environment: {sharedConfigurationUtil.GetHostingEnvironmentName()}");
            if (Util.IsValidEmail(emailAddress))
            {
                Console.WriteLine($"{emailAddress} is valid, domain: {DomainUtil.GetEmailAddressDomain(emailAddress)}");
            }
            else
            {
                Console.WriteLine($"{emailAddress} is not a valid email address");
            }

            // The window bounds come back as strings, and int.Parse throws if a configured bound
            // is not a whole number.
            int minimum = int.Parse(sharedConfigurationUtil.GetDWDBusinessDaysInAdvanceMinimum());
            int maximum = int.Parse(sharedConfigurationUtil.GetDWDBusinessDaysInAdvanceMaximum());
            Console.WriteLine($"Earliest transfer date: {Util.GetDWDDateAfterNBusinessDays(DateTime.Today, minimum)}");
            Console.WriteLine($"Latest transfer date: {Util.GetDWDDateAfterNBusinessDays(DateTime.Today, maximum)}");
            Console.WriteLine($"Title company property: {azureAdB2CPropertyNameService.TitleCompanyName}");
            return 0;
        }
    }
}
