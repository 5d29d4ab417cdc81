/*
 * Returns the host part of an email address, parsed by MailAddress.
 */
using System.Net.Mail;

namespace BELMEZA.TOS.Shared.Utility.Domain
{
    public static class DomainUtil
    {
        public static string GetEmailAddressDomain(string emailAddress)
        {
            string domain = null;
            // Null or empty input gives null; a malformed address throws from the MailAddress
            // constructor.
            if (!string.IsNullOrEmpty(emailAddress))
            {
                var emailAddressObject = new MailAddress(emailAddress);
                domain = emailAddressObject.Host;
            }
            return domain;
        }
    }
}
