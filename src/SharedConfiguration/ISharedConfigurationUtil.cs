/*
 * Declares string getters for the hosting environment, service URLs, TIBCO credentials,
 * business-day bounds, Mandrill templates and subjects, and email addresses. Their names pair with
 * entries in SharedConfigurationKey.
 */
using BELMEZA.TOS.Shared.Constants;
using Microsoft.Extensions.Configuration;

namespace BELMEZA.TOS.Shared.SharedConfiguration;

public interface ISharedConfigurationUtil
{
    public string GetHostingEnvironmentName();

    public string GetTibcoApiUrl();

    public string GetTOSAdminUrl();

    public string GetQuataLiaDotOrgUrl();

    public string GetTibcoWSSecurityAccountUsername();

    public string GetTibcoWSSecurityAccountPassword();

    /// <summary>
    /// The business-day bounds come back as strings, so callers must parse them before using them
    /// as numbers.
    /// </summary>
    public string GetDWDBusinessDaysInAdvanceMinimum();

    public string GetDWDBusinessDaysInAdvanceMaximum();

    public string GetMandrillApiKey();

    public string GetMandrillTemplateConfirmation();

    public string GetMandrillTemplateNewRequest();

    public string GetMandrillSubjectNewRequest();

    public string GetMandrillSubjectCancellationRequest();

    public string GetMandrillSubjectUpdateRequest();

    public string GetSystemGenerateEmailAddress();

    public string GetCustomerCareEmailAddress();

    public string GetTeamCISEmailAddress();

    public string GetSupportEmailAddress();
}
