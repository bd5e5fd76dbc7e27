/*
 * Defines the numeric outcome codes for connection tests and the proxy contract for fetching
 * contacts and testing a connection; UnavailableHost reuses HTTP status 503.
 */
using System.Collections.Generic;

namespace FennoNo.PlugIn.EWSProxy
{
    internal enum WellKnownErrorCodes
    {
        Unknown = -1,
        Ok = 0,
        InvalidCertificate = 1,
        Unauthorized = 401,
        UnavailableHost = 503
    }

    internal interface IEwsProxy
    {
        IEnumerable<Contact> GetContacts(string server, string username, string password, string? impersonateEmail = null, DataSetFilter? dataSetFilter = null, bool secure = true, int timeout = 10000);
        bool TestConnection(string server, string username, string password, string impersonateEmail, bool secure = true, int timeout = 10000);
    }
}
