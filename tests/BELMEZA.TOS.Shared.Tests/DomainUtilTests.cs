/*
 * Checks that the domain helper returns the part after the @, returns null for null or empty
 * input, and throws FormatException for text that is not an address.
 */
using BELMEZA.TOS.Shared.Utility.Domain;
using System;
using Xunit;

namespace BELMEZA.TOS.Shared.Tests
{
    public class DomainUtilTests
    {
        [Fact]
        public void DomainIsTheHostPartNullForNoAddressAndAMalformedAddressThrows()
        {
            Assert.Equal("water.example.org", DomainUtil.GetEmailAddressDomain("meter.reader@water.example.org"));
            Assert.Null(DomainUtil.GetEmailAddressDomain(null));
            Assert.Null(DomainUtil.GetEmailAddressDomain(""));
            Assert.Throws<FormatException>(() => DomainUtil.GetEmailAddressDomain("not-an-email"));
        }
    }
}
