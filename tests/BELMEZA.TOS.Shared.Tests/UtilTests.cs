/*
 * Tests the general helpers in Util: settings with defaults, a pinned hash, timeout text,
 * Julian-style dates, ASCII conversion, validators, character stripping and XML serialization.
 * Each test passes literal inputs to a static method and compares the result, so the tests share
 * no state.
 */
using Microsoft.Extensions.Configuration;
using System;
using System.Collections.Generic;
using Xunit;

namespace BELMEZA.TOS.Shared.Tests
{
    public class UtilTests
    {
        [Fact]
        public void ReturnSettingGivesTheConfiguredValueElseTheDefault()
        {
            IConfiguration configuration = new ConfigurationBuilder()
                .AddInMemoryCollection(new Dictionary<string, string> { ["Email:From"] = "portal@water.example.org", ["Empty"] = "" })
                .Build();

            Assert.Equal("portal@water.example.org", Util.ReturnSetting(configuration, "Email:From", "default"));
            // A missing key and an empty value both give the default.
            Assert.Equal("default", Util.ReturnSetting(configuration, "Missing", "default"));
            Assert.Equal("default", Util.ReturnSetting(configuration, "Empty", "default"));
        }

        [Fact]
        public void DeterministicHashCodeIsPinnedForOddAndEvenLengths()
        {
            // string.GetHashCode can differ between .NET processes, so pinning exact values for a
            // three-character and a four-character input catches any change to this method's own
            // computation.
            Assert.Equal(-1342224492, Util.GetDeterministicHashCode("TOS"));
            Assert.Equal(-2017115804, Util.GetDeterministicHashCode("TOSP"));
        }

        [Theory]
        [InlineData("45s", 45)]
        [InlineData("3M", 180)]
        [InlineData("2h", 7200)]
        [InlineData("1D", 86400)]
        [InlineData("30X", 30)]
        [InlineData("30", 30)]
        [InlineData(null, 0)]
        [InlineData("", 0)]
        public void TimeoutUnitsMultiplyAndAnythingElseMeansSeconds(string timeout, int seconds)
        {
            // Units s, m, h and d work in either case. An unknown suffix such as X, or no suffix,
            // leaves the number as seconds, and null or empty gives 0.
            Assert.Equal(seconds, Util.ConvertTimeoutToSeconds(timeout));
        }

        [Fact]
        public void TimeoutWithoutDigitsOrWithTwoRunsOfDigitsThrows()
        {
            Assert.StartsWith("Invalid timeout of H", Assert.Throws<Exception>(() => Util.ConvertTimeoutToSeconds("H")).Message);
            // Text with no digits throws with the input in the message, and a value naming two
            // units throws instead of adding them.
            Assert.Throws<Exception>(() => Util.ConvertTimeoutToSeconds("1H30M"));
        }

        [Fact]
        public void JulianDatesOfSixAndFiveDigitsConvertAndOtherLengthsGiveNow()
        {
            // As pinned here, 123045 maps to day 45 of 2023 and 99032 maps to day 32 of 1999.
            Assert.Equal(new DateTime(2023, 2, 14), Util.ConvertToStandardDate("123045"));
            Assert.Equal(new DateTime(1999, 2, 1), Util.ConvertToStandardDate("99032"));
            // Any other length returns the current time instead of throwing, which is why this
            // check uses a one-minute range.
            Assert.InRange(Util.ConvertToStandardDate("1234"), DateTime.Now.AddMinutes(-1), DateTime.Now);
        }

        [Fact]
        public void UnicodeToAsciiKeepsAsciiAndReplacesOtherCharacters()
        {
            Assert.Equal("Meter 42-A", Util.ConvertUnicodeToAscii("Meter 42-A"));
            // Each non-ASCII character becomes a single question mark.
            Assert.Equal("Caf? ?", Util.ConvertUnicodeToAscii("Café €"));
        }

        [Fact]
        public void EachValidatorAcceptsItsGoodInputAndRefusesABadOne()
        {
            Assert.True(Util.IsValidPhoneNumber("(555) 123-4567"));
            Assert.False(Util.IsValidPhoneNumber("555-1234"));
            // The whole input must match, so a valid number inside other text is refused.
            Assert.False(Util.IsValidPhoneNumber("call 5551234567 now"));
            Assert.True(Util.IsValidNumber("-3.5"));
            // A decimal point needs digits after it, and passing false refuses decimals
            // altogether.
            Assert.False(Util.IsValidNumber("5."));
            Assert.True(Util.IsValidNumber("42", false));
            Assert.False(Util.IsValidNumber("4.2", false));
            Assert.True(Util.IsValidZipCode("53202-1234"));
            Assert.False(Util.IsValidZipCode("5320"));
            Assert.True(Util.IsUsorCanadianZipCode("53202"));
            Assert.True(Util.IsUsorCanadianZipCode("K1A 0B1"));
            // Canadian codes are accepted only in upper case.
            Assert.False(Util.IsUsorCanadianZipCode("k1a 0b1"));
            Assert.True(Util.IsAlphaNumeric("Meter42"));
            Assert.False(Util.IsAlphaNumeric("Meter 42"));
            Assert.True(Util.IsAlphaNumericsAndSpaces("Meter 42"));
            Assert.False(Util.IsAlphaNumericsAndSpaces("Meter-42"));
            Assert.True(Util.IsAlphaNumericsDashesSpaces("Meter 42-A"));
            Assert.False(Util.IsAlphaNumericsDashesSpaces("Meter_42"));
            Assert.True(Util.IsAlphaSpaces("North Field"));
            Assert.False(Util.IsAlphaSpaces("North Field 2"));
            Assert.True(Util.IsValidComments("Gate code #12, call @ 5:30."));
            Assert.False(Util.IsValidComments("<script>"));
            Assert.True(Util.IsValidEmail("meter.reader@water.example.org"));
            Assert.False(Util.IsValidEmail("meter.reader@water"));
            // A 63-character local part is refused even though the domain is well formed.
            Assert.False(Util.IsValidEmail(new string('a', 63) + "@example.org"));
        }

        [Theory]
        [InlineData(RemoveStringOptions.NonAlphNumericExceptDashAndSpace, "a-b cd9")]
        [InlineData(RemoveStringOptions.NonDigits, "9")]
        [InlineData(RemoveStringOptions.NonAlphNumericExceptDash, "a-bcd9")]
        [InlineData(RemoveStringOptions.NonAlphNumeric, "ab cd9")]
        [InlineData((RemoveStringOptions)99, "ab cd9")]
        public void CleanUpStringKeepsWhatEachOptionAllows(RemoveStringOptions option, string expected)
        {
            // Every option starts from the same input. NonAlphNumeric and an unknown value such as
            // 99 give the same output, which keeps the space.
            Assert.Equal(expected, Util.CleanUpString("a-b c_d!9", (int)option));
        }

        [Fact]
        public void ObjectsSerializeToXmlWithAndWithoutTheDeclaration()
        {
            NameValuePair pair = new NameValuePair { Text = "Meter", Value = "42", Selected = true };

            string xml = Util.SerializeObject(pair);
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-8\"?>", xml);
            Assert.Contains("<Text>Meter</Text>", xml);
            // Without the header the output is a single line, with the serializer's xsi and xsd
            // namespace declarations on the root element.
            Assert.Equal(
                "<NameValuePair xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><Text>Meter</Text><Value>42</Value><Selected>true</Selected></NameValuePair>",
                Util.SerializeObjectNoXmlHeader(pair));
        }

        [Fact]
        public void SerializationFailureThrowsInsteadOfGivingPartialXml()
        {
            // XmlSerializer cannot write a NameValuePair inside a List<object>, and the helper
            // surfaces that failure as exactly System.Exception.
            Assert.Throws<Exception>(() => Util.SerializeObject(new List<object> { new NameValuePair() }));
        }
    }
}
