/*
 * Holds connection settings for a database provider and copies them field by field. Clone creates
 * the new instance and delegates to the virtual CopyTo, so a derived configuration can copy its
 * extra fields as well.
 */
namespace FennoNo.CSharp.Library.DbDriver.Providers;

public class DbConfiguration : ICloneable
{

    public string Address { get; set; }
    public int Port { get; set; }
    public string Username { get; set; }
    public string Password { get; set; }
    public string DbName { get; set; }
    public string ConnectionString { get; set; }
    public bool IntegratedSecurity { get; set; }
    /// <summary>
    /// Defaults to true, so a new configuration requests encryption unless it is turned off.
    /// </summary>
    public bool EncryptedConnection { get; set; } = true;
    public bool TrustServerCertificate { get; set; }

    public virtual object Clone()
    {
        var result = new DbConfiguration();
        this.CopyTo(result);
        return result;
    }

    /// <summary>
    /// Overrides should call this base method so these nine fields are still copied.
    /// </summary>
    protected virtual void CopyTo(DbConfiguration cfg)
    {
        cfg.Address = this.Address;
        cfg.Port = this.Port;
        cfg.Username = this.Username;
        cfg.Password = this.Password;
        cfg.DbName = this.DbName;
        cfg.ConnectionString = this.ConnectionString;
        cfg.IntegratedSecurity = this.IntegratedSecurity;
        cfg.EncryptedConnection = this.EncryptedConnection;
        cfg.TrustServerCertificate = this.TrustServerCertificate;
    }
}
