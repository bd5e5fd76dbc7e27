/*
 * Exposes a single synchronous call that changes the database admin password.
 */
namespace FennoNo.CSharp.Library.DbDriver.Database
{
    public interface ICredentialsSetter
    {
        void ChangeAdminPassword(string password);
    }
}
