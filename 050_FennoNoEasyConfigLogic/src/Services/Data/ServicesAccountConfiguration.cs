/*
 * The Windows account the product's services are configured to run under.
 */
using System.Security;

namespace FennoNo.EasyConfigLogic.Services.Data;

public class ServicesAccountConfiguration
{
    public ServicesAccountConfiguration(string accountName, SecureString password)
    {
        AccountName = accountName;
        Password = password;
    }

    public string AccountName { get; }

    public SecureString Password { get; }
}
