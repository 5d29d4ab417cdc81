using BELMEZA.TOS.Shared.Constants;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using BELMEZA.TOS.Shared.Extensions;
using Microsoft.Extensions.Configuration;


namespace BELMEZA.TOS.Shared
{
    /// <summary>
    /// Simple text/value/selected holder; Text and Value start as empty strings rather than null.
    /// </summary>
    public class NameValuePair
    {
        private string _text = string.Empty;
        private string _value = string.Empty;
        private bool _selected;

        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public bool Selected
        {
            get { return _selected; }
            set { _selected = value; }
        }
    }

    /// <summary>
    /// The numeric values match the option codes that CleanUpString switches on; 1 falls to its
    /// default branch.
    /// </summary>
    public enum RemoveStringOptions
    {
        NonAlphNumeric = 1,
        NonAlphNumericExceptDashAndSpace = 2,
        NonDigits = 3,
        NonAlphNumericExceptDash = 4
    }

    /// <summary>
    /// Static helpers only; the private constructor keeps the class from being instantiated.
    /// </summary>
    public sealed class Util
    {
        private Util()
        {

        }

        /// <summary>
        /// Determine whether a key exists in configuration.
        /// </summary>
        /// <param name="configuration">Configuration.</param>
        /// <param name="key">Key.</param>
        /// <param name="defaultValue">Defaut value.</param>
        /// <returns>Returns the value of a key in configuration.</returns>
        public static string ReturnSetting(IConfiguration configuration, string key, string defaultValue)
        {
            // Any failure, including a missing or empty key, leaves the default in place because
            // the catch below swallows it.
            string returnValue = defaultValue;
            try
            {
                // GetRequiredValue throws on a missing or empty value, so the empty check below
                // does not normally come into play.
                string configurationValue = configuration.GetRequiredValue(key);
                if (!string.IsNullOrEmpty(configurationValue))
                {
                    returnValue = configurationValue;
                }
            }
            catch
            {
            }
            return returnValue;
        }

        /// <summary>
        /// Generate a deterministic hash code based on a string.
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static int GetDeterministicHashCode(string input)
        {
            // Both lanes start from the same seed; unlike string.GetHashCode this result does not
            // change between process runs.
            int hash1 = (5381 << 16) + 5381;
            int hash2 = hash1;

            // Even-indexed characters feed hash1 and odd-indexed ones feed hash2, two characters
            // per step.
            for (int i = 0; i < input.Length; i += 2)
            {
                // Overflow is expected here and must wrap rather than throw.
                unchecked
                {
                    hash1 = ((hash1 << 5) + hash1) ^ input[i];
                    // For odd-length input the last character has no partner, so the loop stops
                    // before reading past the end.
                    if (i == input.Length - 1)
                    {
                        break;
                    }
                    hash2 = ((hash2 << 5) + hash2) ^ input[i + 1];
                }
            }
            // Mixes the two lanes into one value; the multiplication wraps under the default
            // unchecked context.
            return hash1 + (hash2 * 1566083941);
        }

        /// <summary>
        /// this is only used to clear tracking cookie
        /// </summary>
        /// <param name="timeout"> S = seconds, M = minutes, H = hours, D = days </param>
        /// <returns></returns>
        public static int ConvertTimeoutToSeconds(string timeout)
        {
            string formatErrorMessage = "Invalid timeout of " + timeout + ". Must end in S,M,H, or D";
            int returnInt = 0;
            int finalInt;

            // Null or empty input means no timeout and yields 0 instead of an error.
            if (timeout == null)
            {
                return 0;
            }
            if (timeout.Length == 0)
            {
                return 0;
            }

            Regex r = new Regex("(?<number>\\d+)");
            MatchCollection mc = r.Matches(timeout);

            // Exactly one run of digits is allowed, so "1H30M" and "H" both throw.
            switch (mc.Count)
            {
                case 1:
                    break;

                default:
                    throw new Exception(formatErrorMessage);
            }
            foreach (Match m in mc)
            {
                returnInt = int.Parse(m.Value);
            }
            // Only the final character picks the unit, case-insensitive; an unknown or missing
            // suffix treats the number as seconds. Example: "2H" gives 2 * 3600 = 7200.
            switch (timeout.Substring(timeout.Length - 1).ToUpper())
            {
                case "S":
                    finalInt = returnInt;
                    break;

                case "M":
                    finalInt = returnInt * 60;
                    break;

                case "H":
                    finalInt = returnInt * 60 * 60;
                    break;

                case "D":
                    // Large day counts can overflow int here; "30000D" exceeds the int range.
                    finalInt = returnInt * 60 * 60 * 24;
                    break;

                default:
                    finalInt = returnInt;
                    break;
            }
            return finalInt;
        }

        public static DateTime ConvertToStandardDate(string dateToBeConverted)
        {
            // Input of any length other than 5 or 6 returns the current time unchanged.
            DateTime returnDate = DateTime.Now;
            if (dateToBeConverted.Length == 6)
            {
                // Six digits split as a three-digit year offset and a three-digit day of year; the
                // year is 1899 plus the offset. Example: "123045" gives year 2022, day 45, so
                // 12/31/2022 + 45 days = 02/14/2023.
                string a = dateToBeConverted.Substring(0, 3);
                int y = 1899 + int.Parse(a);
                int d = int.Parse(dateToBeConverted.Substring(3, 3));
                // Parsing "12/31/yyyy" depends on the current culture reading month first.
                DateTime yeardt = DateTime.Parse("12/31/" + y.ToString());
                returnDate = yeardt.AddDays(d);
            }
            if (dateToBeConverted.Length == 5)
            {
                // Five digits use a two-digit year offset. Example: "99032" gives year 1998 and
                // 12/31/1998 + 32 days = 02/01/1999.
                string a = dateToBeConverted.Substring(0, 2);
                int y = 1899 + int.Parse(a);
                int d = int.Parse(dateToBeConverted.Substring(2, 3));
                DateTime yeardt = DateTime.Parse("12/31/" + y.ToString());
                returnDate = yeardt.AddDays(d);
            }
            return returnDate;
        }

        public static string ConvertUnicodeToAscii(string input)
        {
            string sOutput = "";

            try
            {
                Encoding ascii = Encoding.ASCII;
                Encoding unicode = Encoding.Unicode;
                byte[] unicodeBytes = unicode.GetBytes(input);
                // Characters outside ASCII become the ASCII encoder's replacement character, so
                // the output has the same length as the input.
                byte[] asciiBytes = Encoding.Convert(unicode, ascii, unicodeBytes);
                char[] asciiChars = new char[ascii.GetCharCount(asciiBytes, 0, asciiBytes.Length)];
                ascii.GetChars(asciiBytes, 0, asciiBytes.Length, asciiChars, 0);
                sOutput = new string(asciiChars);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
            return sOutput;
        }

        /// <summary>
        /// Evaluates a telephone number with regex.  This regex only works with  USA
        /// </summary>
        /// <param name="phone"></param>
        /// <returns></returns>
        public static bool IsValidPhoneNumber(string phone)
        {
            // Each alternative is anchored, so the whole string must be the phone number.
            bool retVal = Regex.IsMatch(phone, @"^[01]?[- .]?(\([2-9]\d{2}\)|[2-9]\d{2})[- .]?\d{3}[- .]?\d{4}$|^\d{10}$|^\d{11}$");
            return retVal;
        }

        public static bool IsValidNumber(string input, bool allowedDecimalPoint = true)
        {
            bool retVal;
            if (allowedDecimalPoint)
            {
                // Allows an optional sign and at most one decimal point, which must be followed by
                // a digit: "5." fails while ".5" and "-3" pass.
                retVal = Regex.IsMatch(input, @"^[-+]?[0-9]*\.?[0-9]+$");
            }
            else
            {
                retVal = Regex.IsMatch(input, @"^[0-9]+$");
            }
            return retVal;
        }

        public static bool IsValidZipCode(string zip)
        {
            // Accepts five digits, optionally followed by a dash or whitespace and four more
            // digits, as in "12345-6789".
            bool retVal = Regex.IsMatch(zip, @"^\d{5}(?:[-\s]\d{4})?$");
            return retVal;
        }

        public static bool IsUsorCanadianZipCode(string zipCode)
        {
            bool valid = true;
            string usaZipCodePattern = @"^\d{5}(?:[-\s]\d{4})?$";

            // Canadian form letter-digit-letter, an optional single space, then
            // digit-letter-digit, uppercase only; the first letter comes from a narrower set than
            // the others.
            string canadaZipCodePattern = @"^([ABCEGHJKLMNPRSTVXY]\d[ABCEGHJKLMNPRSTVWXYZ])\ {0,1}(\d[ABCEGHJKLMNPRSTVWXYZ]\d)$";

            if (!Regex.Match(zipCode, usaZipCodePattern).Success && !Regex.Match(zipCode, canadaZipCodePattern).Success)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Evaluates if a string is a-zA-Z0-9 only
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static bool IsAlphaNumeric(string input)
        {
            bool retVal = Regex.IsMatch(input, @"^[a-zA-Z0-9]+$");

            return retVal;
        }

        /// <summary>
        /// Evaluates if a string is a-zA-Z0-9 and spaces only
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static bool IsAlphaNumericsAndSpaces(string input)
        {
            return Regex.IsMatch(input, @"^[a-zA-Z0-9\s]+$");
        }

        /// <summary>
        /// Evaluates if a string is a-zA-Z0-9 and spaces and DASHS only
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static bool IsAlphaNumericsDashesSpaces(string input)
        {
            return Regex.IsMatch(input, @"^[a-zA-Z0-9\-\s]+$");
        }

        /// <summary>
        /// Evaluates if a string is a-zA-Z and spaces only
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static bool IsAlphaSpaces(string input)
        {
            return Regex.IsMatch(input, @"^[a-zA-Z\s]+$");
        }

        /// <summary>
        /// Evaluates if a string is a valid comment - alphanumerics, basic punctuation and word characters only
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static bool IsValidComments(string input)
        {
            // \w includes underscore and Unicode letters, so accented text passes; an empty string
            // fails because of the plus quantifier.
            bool retVal = Regex.IsMatch(input, @"^[-,:@./#&+\w\s]+$");
            return retVal;
        }
        /// <summary>
        /// Evaluates an email address and returns a bool based on its response
        /// </summary>
        /// <param name="email"></param>
        /// <returns></returns>
        public static bool IsValidEmail(string email)
        {
            // Anything 75 characters or longer is rejected before the regex runs. The top-level
            // domain is 2 to 4 letters, so longer ones fail.
            if (email.Length < 75 && Regex.IsMatch(email, @"^([\w-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$"))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public static string CleanUpString(string input, int option)
        {
            // The option numbers follow RemoveStringOptions; every unlisted value, including 1,
            // keeps letters, digits and whitespace.
            char[] myChar = input.ToCharArray();

            switch (option)
            {
                case (int)RemoveStringOptions.NonAlphNumericExceptDash:
                    myChar = Array.FindAll<char>(myChar, (c => (char.IsLetterOrDigit(c) || c == '-')));
                    break;

                case (int)RemoveStringOptions.NonAlphNumericExceptDashAndSpace:
                    // Letters and digits come from char.IsLetterOrDigit, so non-ASCII letters
                    // survive every option.
                    myChar = Array.FindAll<char>(myChar, (c => (char.IsLetterOrDigit(c) || char.IsWhiteSpace(c) || c == '-')));
                    break;

                case (int)RemoveStringOptions.NonDigits:
                    myChar = Array.FindAll<char>(myChar, (c => char.IsDigit(c)));
                    break;

                default:
                    myChar = Array.FindAll<char>(myChar, (c => (char.IsLetterOrDigit(c) || char.IsWhiteSpace(c))));
                    break;
            }
            return new string(myChar);
        }

        /// <summary>
        /// Serializes an object to an XML format
        /// </summary>
        /// <param name="objectToSerialize"></param>
        /// <returns></returns>
        public static string SerializeObject(object objectToSerialize)
        {
            MemoryStream memoryStream = new MemoryStream();
            // GetType uses the runtime type; a null argument throws here, before the try.
            XmlSerializer xmlSerializer = new XmlSerializer(objectToSerialize.GetType());
            try
            {
                // A serialization failure is thrown on to the caller rather than returning partial
                // XML.
                xmlSerializer.Serialize(memoryStream, objectToSerialize);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
            memoryStream.Position = 0;
            StreamReader streamReader = new StreamReader(memoryStream);
            string xmlString = streamReader.ReadToEnd();
            // Closing the reader also disposes the underlying memory stream.
            streamReader.Close();

            return xmlString;
        }

        public static string SerializeObjectNoXmlHeader(object objectToSerialize)
        {
            string xmlString = SerializeObject(objectToSerialize);

            XmlDocument xd = new XmlDocument();
            xd.LoadXml(xmlString);
            //remove version header
            xd.RemoveChild(xd.FirstChild);
            //get subset of input without version header
            return xd.InnerXml;
        }

        /// <summary>
        /// Gets the business date a certain amount of Business days in the future
        /// </summary>
        /// <param name="daysInAdvance">Days to add in business days</param>
        /// <returns></returns>
        public static DateTime GetDWDNextBusinessDate(int daysInAdvance)
        {
            // Counting starts from the current local time, so the result keeps today's time of
            // day.
            var returnDate = DateTime.MinValue;
            try
            {
                // Still MinValue at the check below, so the business-day calculation always runs.
                var nextBusinessDate = DateTime.MinValue;

                if (nextBusinessDate == DateTime.MinValue)
                {
                    nextBusinessDate = GetDateAfterNBusinessDays(DateTime.Now, daysInAdvance);
                }

                returnDate = nextBusinessDate;
            }
            catch (Exception ex)
            {
                throw new Exception("Error occurred while getting Northfield Utility next business dates.", ex);
            }
            return returnDate;
        }

        public static string GetDWDDateAfterNBusinessDays(DateTime startDate, int businessdays, bool forcedFetchNewBusinessDate = false)
        {
            string returnDate = string.Empty;
            try
            {
                string business_date = null;

                // The flag does not change the result; both branches compute the same date.
                if (forcedFetchNewBusinessDate)
                {
                    // The format string uses MM for month; "mm" would mean minutes.
                    business_date = GetDateAfterNBusinessDays(startDate, businessdays).ToString("MM/dd/yyyy");
                }
                else
                {
                    if (business_date == null)
                    {
                        business_date = GetDateAfterNBusinessDays(startDate, businessdays).ToString("MM/dd/yyyy");
                    }
                }
                returnDate = business_date;
            }
            catch (Exception ex)
            {
                throw new Exception("Error occurred while getting Northfield Utility business date.", ex);
            }
            return returnDate;
        }

        /// <summary>
        /// Returns the date reached after the given number of business days, starting the day after the start date.
        /// Weekends and holidays are not counted as business days.
        /// </summary>
        private static DateTime GetDateAfterNBusinessDays(DateTime startDate, int businessDays)
        {
            // Calculate range for this year start and next year holidays
            DateTime startTime = startDate.AddDays(1.0);
            // The returned date keeps startDate's time of day, while the loop walks day by day
            // alongside it.
            DateTime date = startDate;
            TimeSpan businessSpan = new TimeSpan();

            // Holidays from the following year are added only when starting in December, so a span
            // that crosses a year boundary from an earlier month misses the January holidays.
            var thisYearHolidays = GetDWDHolidays(startDate.Year);
            if (startDate.Month == 12)
            {
                thisYearHolidays.AddRange(GetDWDHolidays(startDate.Year + 1));
            }

            // Zero or negative businessDays returns startDate unchanged. Example: from a Friday
            // with 2, Saturday and Sunday are skipped and Tuesday is returned.
            for (DateTime tempDT = startTime; businessSpan.Days < businessDays; tempDT = tempDT.AddDays(1))
            {
                date = date.AddDays(1);
                // Holiday dates are at midnight, so the day is compared without its time part.
                if (tempDT.DayOfWeek != DayOfWeek.Saturday && tempDT.DayOfWeek != DayOfWeek.Sunday && !thisYearHolidays.Any(i => i.CompareTo(tempDT.Date) == 0))
                {
                    businessSpan = businessSpan.Add(new TimeSpan(1, 0, 0, 0));
                }
            }

            return date;
        }

        /// <summary>
        /// Calculates the number of business days between two dates, both included.
        /// Weekends and holidays are not counted.
        /// </summary>
        /// <param name="startDT">Start Date</param>
        /// <param name="endDT">End Date</param>
        public static int GetBusinessDaysInRange(DateTime startDT, DateTime endDT)
        {
            if (startDT > endDT)
            {
                throw new ApplicationException("Start Datetime can not be greater than End Datetime");
            }

            var dwdHolidays = GetDWDHolidays(startDT.Year);
            if (startDT.Year != endDT.Year)
            {
                dwdHolidays.AddRange(GetDWDHolidays(endDT.Year));
            }

            // Only whole days count; .Days truncates any leftover hours.
            int totalDays = endDT.Subtract(startDT).Days;
            int businessDays = 0;

            // The bound is inclusive, so both end dates are counted. Example: Monday through
            // Friday with no holidays gives 5.
            for (int i = 0; i <= totalDays; i++)
            {
                var tempDT = startDT.AddDays(i);
                // Holiday equality needs midnight dates; a time part makes every holiday miss.
                // Only the start and end years are loaded, so ranges covering three or more years
                // skip the middle years' holidays.
                if (!dwdHolidays.Any(x => x == tempDT) && tempDT.DayOfWeek != DayOfWeek.Saturday && tempDT.DayOfWeek != DayOfWeek.Sunday)
                {
                    businessDays++;
                }
            }
            return businessDays;
        }
        /// <summary>
        /// Calculates the number of nonbusiness days between two dates, both included.
        /// Weekends and holidays are counted as nonbusiness days.
        /// </summary>
        /// <param name="startDT">Start Date</param>
        /// <param name="endDT">End Date</param>
        public static int GetNonBusinessDaysInRange(DateTime startDT, DateTime endDT)
        {
            if (startDT > endDT)
            {
                throw new Exception("Start DateTime can not be greater than End Datetime");
            }

            var dwdHolidays = GetDWDHolidays(startDT.Year);
            if (startDT.Year != endDT.Year)
            {
                dwdHolidays.AddRange(GetDWDHolidays(endDT.Year));
            }

            // Non-business and business counts over the same range add up to totalDays + 1.
            int totalDays = endDT.Subtract(startDT).Days;
            int nonbusinessDays = 0;

            for (int i = 0; i <= totalDays; i++)
            {
                var tempDT = startDT.AddDays(i);
                if (dwdHolidays.Any(x => x == startDT.AddDays(i)) || tempDT.DayOfWeek == DayOfWeek.Saturday || tempDT.DayOfWeek == DayOfWeek.Sunday)
                {
                    nonbusinessDays++;
                }
            }
            return nonbusinessDays;
        }

        /// <summary>
        /// Provides a way of getting the defined holidays/non-business dates for a particular month/year combination
        /// </summary>
        /// <param name="month">Month to retrieve holidays for</param>
        /// <param name="year">Year to retrieve holidays for</param>
        /// <returns>A List of DateTime objects that represent the holidays for the provided month and year</returns>
        public static List<DateTime> GetDWDHolidaysByMonthAndYear(int month, int year)
        {
            return GetDWDHolidays(year).Where(i => i.Month == month && i.Year == year).ToList();
        }

        /// <summary>
        /// Provides a way of getting the defined holidays/non-business dates for a particular year
        /// </summary>
        /// <param name="year">Year to retrieve holidays for</param>
        /// <returns>A List of DateTime objects that represent the holidays for the provided year</returns>
        public static List<DateTime> GetDWDHolidaysForYear(int year)
        {
            return GetDWDHolidays(year);
        }

        /// <summary>
        /// Gets the day N occurrence of a day in a particular month and year.
        /// </summary>
        /// <param name="year">Year to evaluate in.</param>
        /// <param name="month">Month to evaluate in.</param>
        /// <param name="day">Day to evaluate.</param>
        /// <param name="occurrenceNumber">Day occurrence to retrieve.</param>
        public static DateTime DayOccurrence(int year, int month, DayOfWeek day, int occurrenceNumber)
        {
            DateTime firstDay = new DateTime(year, month, 1);

            // Offset in days from the 1st to the first matching weekday, always 0 to 6. Example:
            // the 1st is a Wednesday (3) and Monday (1) is wanted, giving (7 - 2) % 7 = 5, so the
            // 6th.
            int firstOccurrence = (7 - ((int)firstDay.DayOfWeek - (int)day)) % 7;

            DateTime myDay = firstDay.AddDays(firstOccurrence);
            // No month check is made, so a large occurrenceNumber can spill into the next month.
            return myDay.AddDays(7 * (occurrenceNumber - 1));
        }

        /// <summary>
        /// Gets the last occurrence of a day of the week in a particular month and year.
        /// </summary>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <param name="dayOfWeek"></param>
        /// <returns></returns>
        public static DateTime LastDayOfMonth(int year, int month, DayOfWeek dayOfWeek)
        {
            DateTime testDate = new DateTime(year, month, DateTime.DaysInMonth(year, month));

            // Steps back 0 to 6 days from the last day of the month. Example: the 31st is a
            // Tuesday (2) and Monday (1) is wanted, giving -1, the 30th.
            int subtractDays = (testDate.DayOfWeek < dayOfWeek)
                ? (int)dayOfWeek - (int)testDate.DayOfWeek - 7
                : (int)dayOfWeek - (int)testDate.DayOfWeek;

            return testDate.AddDays(subtractDays);
        }

        /// <summary>
        /// Moves a Saturday to the Friday before and a Sunday to the Monday after.
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        private static DateTime AdjustForWeekendHoliday(DateTime date)
        {
            int modifyDays = 0;

            // Moving Saturday to Friday can push a 01/01 holiday back into the previous year,
            // where per-year lookups will not find it.
            if (date.DayOfWeek == DayOfWeek.Saturday)
            {
                modifyDays = -1;
            }

            if (date.DayOfWeek == DayOfWeek.Sunday)
            {
                modifyDays = +1;
            }

            return date.AddDays(modifyDays);
        }

        private static List<DateTime> GetCustomHolidays(int year)
        {
            var newYearsDayHoliday = AdjustForWeekendHoliday(DateTime.Parse(string.Format("01/01/{0}", year)));
            var juneteenthDayHoliday = AdjustForWeekendHoliday(DateTime.Parse(string.Format("06/19/{0}", year)));
            var independenceDayHoliday = AdjustForWeekendHoliday(DateTime.Parse(string.Format("07/04/{0}", year)));
            var veteransDayHoliday = AdjustForWeekendHoliday(DateTime.Parse(string.Format("11/11/{0}", year)));
            var christmasDayHoliday = AdjustForWeekendHoliday(DateTime.Parse(string.Format("12/25/{0}", year)));
            var dateOfThirdMondayInJanuary = DayOccurrence(year, 1, DayOfWeek.Monday, 3);
            var dateOfThirdMondayInFebruary = DayOccurrence(year, 2, DayOfWeek.Monday, 3);
            var dateOfLastMondayInMarch = LastDayOfMonth(year, 3, DayOfWeek.Monday);
            var dateOfLastMondayInMay = LastDayOfMonth(year, 5, DayOfWeek.Monday);
            var dateOfFirstMondayInSeptember = DayOccurrence(year, 9, DayOfWeek.Monday, 1);
            var dateOfFourthThursdayInNovember = DayOccurrence(year, 11, DayOfWeek.Thursday, 4);

            // HINT: All dates must fall on Monday - Friday.  Adjust weekends as needed.
            return new List<DateTime>
            {
                newYearsDayHoliday,
                dateOfThirdMondayInJanuary,
                dateOfThirdMondayInFebruary,
                dateOfLastMondayInMarch,
                dateOfLastMondayInMay,
                juneteenthDayHoliday,
                independenceDayHoliday,
                dateOfFirstMondayInSeptember,
                veteransDayHoliday,
                dateOfFourthThursdayInNovember,
                christmasDayHoliday
            };
        }

        /// <summary>
        /// Every entry is at midnight; the callers compare by exact equality, so the inputs have to
        /// be midnight as well.
        /// </summary>
        private static List<DateTime> GetDWDHolidays(int year)
        {
            // DateTime.Parse of the "MM/dd/yyyy" string depends on the current culture reading
            // month first.
            var newYearsDayHoliday = AdjustForWeekendHoliday(DateTime.Parse(string.Format("01/01/{0}", year)));
            var independenceDayHoliday = AdjustForWeekendHoliday(DateTime.Parse(string.Format("07/04/{0}", year)));
            var veteransDayHoliday = AdjustForWeekendHoliday(DateTime.Parse(string.Format("11/11/{0}", year)));
            var christmasDayHoliday = AdjustForWeekendHoliday(DateTime.Parse(string.Format("12/25/{0}", year)));

            var dateOfThirdMondayInJanuary = DayOccurrence(year, 1, DayOfWeek.Monday, 3);
            var dateOfThirdMondayInFebruary = DayOccurrence(year, 2, DayOfWeek.Monday, 3);
            var dateOfLastMondayInMarch = LastDayOfMonth(year, 3, DayOfWeek.Monday);
            var dateOfLastMondayInMay = LastDayOfMonth(year, 5, DayOfWeek.Monday);
            var juneteenthDayHoliday = AdjustForWeekendHoliday(DateTime.Parse(string.Format("06/19/{0}", year)));
            var dateOfFirstMondayInSeptember = DayOccurrence(year, 9, DayOfWeek.Monday, 1);
            var dateOfFourthThursdayInNovember = DayOccurrence(year, 11, DayOfWeek.Thursday, 4);

            // HINT: All dates must fall on Monday - Friday.  Adjust weekends as needed.
            return new List<DateTime>
            {
                newYearsDayHoliday,
                dateOfThirdMondayInJanuary,      //Martin Luther King Jr. Day, rotating monday
                dateOfThirdMondayInFebruary,     //Presidents Day, rotating monday
                dateOfLastMondayInMarch,
                dateOfLastMondayInMay,           //Memorial Day, rotating monday
                juneteenthDayHoliday,            //June 19th
                independenceDayHoliday,          //July 4th
                dateOfFirstMondayInSeptember,    //Labor Day, rotating monday
                veteransDayHoliday,              //Veterans Day
                dateOfFourthThursdayInNovember,  //Thanksgiving Day, rotating thursday
                christmasDayHoliday              //Christmas Day
            };
        }

        /// <summary>
        /// Only holidays for the date's own year are checked, and the match needs a midnight time
        /// part.
        /// </summary>
        public static bool IsDayAHoliday(DateTime dateToCheck)
        {
            var thisYearHolidays = GetDWDHolidays(dateToCheck.Year);
            return thisYearHolidays.Any(i => i.CompareTo(dateToCheck) == 0);
        }
    }
}
