/*
 * Builds a fresh ExchangeService for each call from the server name, credentials, optional
 * impersonation and timeout. GetContacts turns a DataSetFilter into an EWS search over the
 * Contacts folder and lazily yields the contacts it can parse. TestConnection runs an unfiltered
 * fetch to completion and reports the outcome as a numeric code in a TestConnectionResult, so it
 * returns a result instead of throwing. Filter translation ORs one substring condition for every
 * pairing of query and selected field.
 */
using System.Security.Cryptography.X509Certificates;
using Microsoft.Exchange.WebServices.Data;
using Nito.AsyncEx.Synchronous;
using Sellerex.Extensions;

namespace FennoNo.PlugIn.EWSProxy;

internal static class EwsCaller
{
    private const int DefaultPageSize = 50;
    private const int DefaultOffset = 0;

    /// <summary>
    /// The server string is concatenated raw, so it may carry a port; the path is always
    /// /EWS/Exchange.asmx under http or https.
    /// </summary>
    private static Uri EwsUri(string server, bool secure)
        => new(
            string.Concat(secure ? Uri.UriSchemeHttps : Uri.UriSchemeHttp, "://", server, "/EWS/Exchange.asmx")
        );

    private static ExchangeService CreateSvc(string server, bool secure, string username, string password, string? impersonateEmail, int timeout)
    {
        var svc = new ExchangeService { Url = EwsUri(server, secure) };

        svc.Credentials = new WebCredentials(username, password);

        // A null or empty impersonateEmail disables impersonation; otherwise the mailbox is
        // addressed by principal name.
        svc.ImpersonatedUserId = string.IsNullOrEmpty(impersonateEmail)
            ? null
            : new(ConnectingIdType.PrincipalName, impersonateEmail);

        // ExchangeService.Timeout is in milliseconds, so the default of 10000 means 10 seconds.
        svc.Timeout = timeout;
        return svc;
    }

    internal static IEnumerable<Contact> GetContacts(string server, bool secure, string username, string password, string? impersonateEmail = null, DataSetFilter? dataSetFilter = null, int timeout = 10000)
    {
        var svc = CreateSvc(server, secure, username, password, impersonateEmail, timeout);
        // As an iterator, nothing runs until enumeration starts. Without a filter, ItemView(50, 0)
        // returns the first 50 items. WaitAndUnwrapException blocks on the async call and rethrows
        // the original exception rather than an AggregateException.
        using var f = svc.FindItems(WellKnownFolderName.Contacts, DataSetFilter2SearchFilter(dataSetFilter), new ItemView(dataSetFilter?.Limit ?? DefaultPageSize, dataSetFilter?.Offset ?? DefaultOffset)).WaitAndUnwrapException().GetEnumerator();
        // Items that are not contacts are skipped, so fewer contacts than the page size can come
        // back.
        while (f.MoveNext())
            if (Contact.TryParseContact(f.Current, out Contact? contact) && contact is not null)
                yield return contact;
    }

    internal static TestConnectionResult TestConnection(string server, bool secure, string username, string password, string? impersonateEmail, int timeout)
    {
        try
        {
            // ToList forces the lazy iterator so the request actually executes; the contacts
            // themselves are discarded.
            GetContacts(server, secure, username, password, impersonateEmail, timeout: timeout).ToList();
        }
        catch (ServiceResponseException ex) when (ex.ErrorCode != (ServiceError)WellKnownErrorCodes.InvalidCertificate)
        {
            // Service errors other than an invalid certificate keep the integer value of their EWS
            // ServiceError.
            return new((int)ex.ErrorCode, ex);
        }
        catch (Exception ex) when (ex.IsInvalidCertificateException())
        {
            // Exception filters are tried in order, so an exception matching both the certificate
            // and host checks is reported as an invalid certificate.
            return new((int)WellKnownErrorCodes.InvalidCertificate, ex);
        }
        catch (Exception ex) when (ex.IsHostUnavailableException())
        {
            return new((int)WellKnownErrorCodes.UnavailableHost, ex);
        }
        catch (Exception ex)
        {
            return new((int)WellKnownErrorCodes.Unknown, ex);
        }

        return new((int)WellKnownErrorCodes.Ok);
    }

    /// <summary>
    /// Returns null when there is no filter or every query is empty, and FindItems then searches
    /// without restriction.
    /// </summary>
    private static SearchFilter.SearchFilterCollection? DataSetFilter2SearchFilter(DataSetFilter? dataSetFilter)
    {
        if (dataSetFilter is null)
            return null;

        // This deferred sequence is re-evaluated at each use below, which is cheap for an
        // in-memory list.
        var nonEmptyQueries = dataSetFilter.SearchQueries.Where(query => !string.IsNullOrEmpty(query));
        if (!nonEmptyQueries.Any())
            return null;

        var filters = new List<SearchFilter>();

        // Get the containment mode based on SearchMode
        ContainmentMode containmentMode = dataSetFilter.SearchMethod switch
        {
            DataSetFilter.SearchMode.StartsWith => ContainmentMode.Prefixed,
            DataSetFilter.SearchMode.Contains => ContainmentMode.Substring,
            DataSetFilter.SearchMode.Exact => ContainmentMode.ExactPhrase,
            _ => throw new InvalidOperationException($"Unknown SearchMethod {dataSetFilter.SearchMethod}"),
        };

        // Add name search filters
        if (dataSetFilter.SearchField == DataSetFilter.SearchInField.All || dataSetFilter.SearchField == DataSetFilter.SearchInField.Name)
            filters.AddRange(nonEmptyQueries.Select(query => new SearchFilter.ContainsSubstring(ContactSchema.DisplayName, query, containmentMode, ComparisonMode.IgnoreCase)));

        // Add phone and email search filters
        if (dataSetFilter.SearchField == DataSetFilter.SearchInField.All || dataSetFilter.SearchField == DataSetFilter.SearchInField.Description)
        {
            // Description covers exactly these 16 fields: three email slots and thirteen phone or
            // fax slots.
            IEnumerable<IndexedPropertyDefinition> searchFields = [
            // Email Fields
                ContactSchema.EmailAddress1,
                ContactSchema.EmailAddress2,
                ContactSchema.EmailAddress3,

                // Phone Fields
                ContactSchema.AssistantPhone,
                ContactSchema.BusinessPhone,
                ContactSchema.BusinessPhone2,
                ContactSchema.CarPhone,
                ContactSchema.CompanyMainPhone,
                ContactSchema.HomePhone,
                ContactSchema.HomePhone2,
                ContactSchema.MobilePhone,
                ContactSchema.PrimaryPhone,
                ContactSchema.OtherTelephone,
                ContactSchema.OtherFax,
                ContactSchema.HomeFax,
                ContactSchema.BusinessFax
        ];

            filters.AddRange(
                searchFields.SelectMany(
                    searchField => nonEmptyQueries.Select(
                        query => new SearchFilter.ContainsSubstring(searchField, query, containmentMode, ComparisonMode.IgnoreCase)
                )));
        }

        // Every condition is joined with Or, so one query matching one field is enough. For
        // example, two queries with All give 2 display-name conditions plus 2×16 field conditions,
        // 34 in total.
        return new(LogicalOperator.Or, filters);
    }
}
