using BELMEZA.TOS.Shared.Constants;
using Microsoft.Extensions.Configuration;
using System.Collections.Generic;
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

            Assert.Equal("Endpoint=sb://bus.example.org/", configuration[SharedConfigurationKey.AppSetting.ConnectionString.ServiceBus.TOS.ReadWritePolicy]);
            Assert.Equal(configuration.GetConnectionString("TOSServiceBusReadWritePolicy"), configuration[SharedConfigurationKey.AppSetting.ConnectionString.ServiceBus.TOS.ReadWritePolicy]);
        }
    }
}
