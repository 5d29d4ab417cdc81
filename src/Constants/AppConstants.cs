/*
 * Groups string constants under nested static classes, reached as Action.Type.New or
 * Email.Type.Request.TransferRequest. The outer classes have public constructors but no instance
 * members, so creating one gives nothing. Values are used as exact strings: action codes, email
 * delivery options, email kinds and request labels, date format patterns, and mail source codes.
 */
namespace BELMEZA.TOS.Shared.Constants
{
    public class Action
    {
        public Action() { }

        public static class Type
        {
            public const string New = "NEW";
            public const string Update = "UPDATE";
            public const string Cancel = "CANCEL";
            public const string Search = "SEARCH";
            /// <summary>
            /// Unlike the other action codes this value is lowercase, so a case-sensitive
            /// comparison against it must use the same casing.
            /// </summary>
            public const string PingService = "pingsvc";
        }
    }

    public class Email
    {
        public Email() { }
        public static class DeliveryOptions
        {
            public const string Email = "Email";
            public const string Postal = "Postal";
        }

        public static class Type
        {
            public const string Update = "Update";
            public const string New = "New";
            public const string Confirmation = "Confirmation";
            /// <summary>
            /// The constant is named Cancel, but its value is "Cancellation", not "Cancel".
            /// </summary>
            public const string Cancel = "Cancellation";

            public static class Request
            {
                public const string TransferRequest = "Transfer Request";
                public const string UpdateTransferRequest = "Update to Transfer Request";
                public const string CancellationTransferRequest = "Cancellation of Transfer Request";
            }
        }
    }

    public class Format
    {
        public Format() { }

        public static class Date
        {
            /// <summary>
            /// Month, day and two-digit year; uppercase "MM" is the month, lowercase "mm" would be
            /// minutes.
            /// </summary>
            public const string mmddyy = "MM/dd/yy";
            /// <summary>
            /// In .NET custom formats "/" stands for the culture's date separator, so these
            /// patterns may not print slashes under every culture; the "." and "-" variants below
            /// are literal.
            /// </summary>
            public const string MMddyyyy = "MM/dd/yyyy";
            public const string MMddyyyy2 = "MM.dd.yyyy";
            public const string yyyyMMdd = "yyyy/MM/dd"; 
            public const string yyyyMMdd2 = "yyyy.MM.dd"; 
            public const string yyyy_MM_dd = "yyyy-MM-dd";
            public const string MM_dd_yyyy = "MM-dd-yyyy";
            /// <summary>
            /// HH is the 24-hour clock and ff gives two fractional-second digits; the ":" is the
            /// culture's time separator.
            /// </summary>
            public const string MM_DD_YYYY_HH_MI_SS_FF = "MM-dd-yyyy HH:mm:ss.ff";
        }
    }

    public class Mail
    {
        public Mail() { }

        public static class Source
        {
            public const string Premise = "PREM";
            public const string Person = "PER";
        }
    }
}
