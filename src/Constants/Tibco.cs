/*
 * Collects fixed strings for TIBCO service calls: error messages, and action, entity, transaction
 * and request type codes grouped by service (audit, premise characteristic update and query). The
 * values are plain literals kept with the exact casing shown, so any code that compares or sends
 * them relies on that text staying unchanged.
 */
namespace BELMEZA.TOS.Shared.Constants;

public static class Tibco
{
    public static class AuditService
    {
        public const string ErrorCalling = "Error calling TOS Audit Service";

        public static class ActionType
        {
            /// <summary>
            /// The text pingsvc appears here as an action type and again as an action, entity,
            /// transaction and request type in the other services, so editing one copy leaves the
            /// others as they are.
            /// </summary>
            public const string PingService = "pingsvc";
        }
    }

    public static class PremCharacteristicUpdateService
    {
        public const string ErrorCalling = "Error calling TOS Premise Characteristic Update Service";

        public static class ActionType
        {
            public const string EntityMaintenance = "entitymaintenance";
            public const string PremiseCharacteristic = "premisecharacteristic";
            public const string PingService = "pingsvc";
        }

        public static class EntityCharacteristic
        {
            public const string Type = "TRANOFSV";

            /// <summary>
            /// These hold the same add, change and delete texts as TransactionType below, but as
            /// separate constants, so changing one set does not change the other.
            /// </summary>
            public static class RowAction
            {
                public const string Add = "add";
                public const string Change = "change";
                public const string Delete = "delete";
            }
        }

        public static class EntityType
        {
            public const string ServicePoint = "SP";
            public const string Premise = "PREM";
            public const string PingService = "pingsvc";
        }

        public static class TransactionType
        {
            public const string Add = "add";
            public const string Change = "change";
            public const string Delete = "delete";
            public const string PingService = "pingsvc";
        }
    }

    public static class TOSQueryService
    {
        /// <summary>
        /// The message quotes Error with a capital E, while Response.Header.Status.Error below is
        /// lowercase error, so a case-sensitive comparison against that constant would not match
        /// Error.
        /// </summary>
        public const string ErrorCalling = "Error calling TOS query service.  The response's DWSOANotifyHeader has the value of 'Error'";

        public static class Object
        {
            public static class Property
            {
                public static class LocalName
                {
                    public const string Service = "Service";
                    public const string Alert = "Alert";
                    public const string FinalBillMailingAddress = "FinalBillMailingAddress";
                    public const string ServiceAgreement = "ServiceAgreement";
                    public const string FieldActivity = "FieldActivity";
                    public const string SearchPremise = "SearchPremise";
                }
            }

            public static class Response
            {
                public static class Header
                {
                    public static class Status
                    {
                        public const string Error = "error";
                    }
                }
            }
        }

        public static class RequestType
        {
            /// <summary>
            /// Request type texts vary in form: AllData carries a tos: prefix and PremiseAddress is
            /// camel case, while the rest are all lowercase.
            /// </summary>
            public const string AllData = "tos:alldata";
            public const string AccountDetail = "accountdetail";
            public const string EmailDetail = "emaildetail";
            public const string PendingRequest = "pendingrequest";
            public const string PremiseAddress = "premiseAddress";
            public const string PortalLimit = "portallimits";
            public const string PingService = "pingsvc";
        }
    }
}
