/*
 * Declares four get-only strings for title company and contact fields, whose values come from each
 * implementer.
 */
namespace BELMEZA.TOS.Shared.Services.Interfaces;

public interface IAzureAdB2CPropertyNameService
{
    public string TitleCompanyName
    {
        get;
    }

    public string TitleCompanyDescription
    {
        get;
    }

    public string ContactName
    {
        get;
    }

    public string ContactPhoneNumber
    {
        get;
    }
}
