/*
 * Carries state between the SQL Server wizard pages: the shared connection, the user name used for
 * configuration, the chosen service account and the users who need database access.
 */
using CommonUiLibrary.UserControls;
using FennoNo.CSharp.Library.DbDriver.Database;
using FennoNo.CSharp.Library.WPFUI.Models;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;

namespace CommonUiLibrary.Database.WizardPages;

public class MssqlContext
{
    private Dictionary<string, string> _key2UserName = new();
    public FennonoDatabaseConnection DbConnection { get; set; }
    public string UserNameUsedForDbConfiguration { get; init; }
    
    /// <summary>
    /// The service user account to be used by the engine service.
    /// </summary>
    public SelectedAccount ServiceAccount { get; set; }


    /// <summary>
    /// Unique user names requiring access to configured database.
    /// </summary>
    public IEnumerable<string> UsersRequieringAccessToDb => _key2UserName.Select(x => x.Value);
    public void AddUniqueUserRequiringAccessToDb(string key, string userName)
    {
        // Each caller key holds one name. After the write, entries whose names resolve to the same
        // SID collapse to one, so keys A and B naming the same account leave a single entry. If
        // any name cannot be translated, the exception is swallowed and the dictionary stays as
        // written.
        _key2UserName[key] = userName;

        try
        {
            _key2UserName = _key2UserName.DistinctBy(kvp => ConvertUserNameToSid(kvp.Value))
                .ToDictionary();
        }
        catch { /* ignore user name errors, only distinction is needed */ }
    }

    private static SecurityIdentifier ConvertUserNameToSid(string userName)
    {
        return (SecurityIdentifier)new NTAccount(userName).Translate(typeof(SecurityIdentifier));
    }
}
