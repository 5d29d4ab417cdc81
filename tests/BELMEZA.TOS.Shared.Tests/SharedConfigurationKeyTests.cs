/*
 * Checks two shared constants: the nested service-bus key path must read what GetConnectionString
 * reads, and the month-day-year format must give two-digit parts.
 */
using BELMEZA.TOS.Shared.Constants;
using Microsoft.Extensions.Configuration;
using System;
using System.Collections.Generic;
using System.Globalization;
using Xunit;

namespace BELMEZA.TOS.Shared.Tests
{
    public class SharedConfigurationKeyTests
    {
        [Fact]
        public void KeyPathReadsTheNestedSettingThatGetConnectionStringReads()
        {
            IConfiguration configuration = new ConfigurationBuilder()
                .AddInMemoryCollection(new Dictionary<string, string> { ["ConnectionStrings:TOSServiceBusReadWritePolicy"] = "Endpoint=sb://bus.example.org/" })
                .Build();

            // GetConnectionString(name) reads ConnectionStrings:name, so the constant has to keep
            // that section prefix.
            Assert.Equal("Endpoint=sb://bus.example.org/", configuration[SharedConfigurationKey.AppSetting.ConnectionString.ServiceBus.TOS.ReadWritePolicy]);
            Assert.Equal(configuration.GetConnectionString("TOSServiceBusReadWritePolicy"), configuration[SharedConfigurationKey.AppSetting.ConnectionString.ServiceBus.TOS.ReadWritePolicy]);
        }

        [Fact]
        public void MonthDayYearFormatPutsTheMonthFirst()
        {
            // The time of day is dropped, the year keeps two digits, and the invariant culture
            // keeps "/" as the separator.
            Assert.Equal("02/14/23", new DateTime(2023, 2, 14, 9, 30, 0).ToString(Format.Date.mmddyy, CultureInfo.InvariantCulture));
        }
    }
}
