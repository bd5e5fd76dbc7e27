/*
 * Implements IEwsProxy on top of EwsCaller and converts failures into the plug-in's exception
 * types. GetContacts materializes the contact sequence inside its try block. Host-unavailable
 * errors become UnavailableRemoteHostException and everything else becomes BadRequestException.
 * TestConnection maps each result code either to true or to an exception carrying that code in
 * ErrCode.
 */
using Microsoft.Exchange.WebServices.Data;
using FennoNo.PlugIn.Common;
using Sellerex.Extensions;

namespace FennoNo.PlugIn.EWSProxy;

internal class EwsProxy : Service, IEwsProxy
{
    const string CertificateErrorMessage = "The certificate is invalid, expired, or mismatched. Please verify the certificate details and ensure it is properly installed and trusted.";
    const string UnavailableHostErrorMessage = "Unable to reach the server. Check the host address, network connection, or server status.";

    public IEnumerable<Contact> GetContacts(string server, string username, string password, string? impersonateEmail = null, DataSetFilter? dataSetFilter = null, bool secure = true, int timeout = 10000)
    {
        try
        {
            // The spread enumerates inside the try; returning the lazy iterator directly would let
            // server errors escape the catch blocks later.
            return [.. EwsCaller.GetContacts(server, secure, username, password, impersonateEmail, dataSetFilter, timeout)];
        }
        catch (Exception ex) when (ex.IsHostUnavailableException())
        {
            throw new UnavailableRemoteHostException(ex.Message, ex);
        }
        catch (Exception ex)
        {
            throw new BadRequestException(ex.Message, ex);
        }
    }

    public bool TestConnection(string server, string username, string password, string impersonateEmail, bool secure = true, int timeout = 10000)
    {
        TestConnectionResult result = EwsCaller.TestConnection(server, secure, username, password, impersonateEmail, timeout);
        switch (result.Code)
        {
            case (int)WellKnownErrorCodes.Ok:
                return true;

            case (int)WellKnownErrorCodes.InvalidCertificate:
                // A fixed message replaces the raw certificate error text, while the original
                // exception is kept as inner.
                throw new BadRequestException(CertificateErrorMessage, result.Exception) { ErrCode = result.Code };

            case (int)WellKnownErrorCodes.UnavailableHost:
                throw new UnavailableRemoteHostException(UnavailableHostErrorMessage, result.Exception) { ErrCode = result.Code };

            default:
                // Unknown (-1) and any raw EWS service codes land here, reusing the underlying
                // exception's message.
                throw new BadRequestException(result.Exception?.Message, result.Exception) { ErrCode = result.Code };
        }
    }
}
