// Replacement for the EWS managed API's ExchangeService (not served); stand-in for an Exchange server: searches the contacts file
// (EWS_CONTACTS_FILE, default ews-contacts.json beside this assembly) after resolving the server's host name and checking the credentials.
using System.Net;
using System.Text.Json;

namespace Microsoft.Exchange.WebServices.Data;

public class ExchangeService
{
    public Uri Url { get; set; }

    public WebCredentials Credentials { get; set; }

    /// <summary>
    /// Never read here: FindItems searches the same contacts whatever this holds, unlike EWS, which
    /// makes the request as the impersonated user.
    /// </summary>
    public ImpersonatedUserId ImpersonatedUserId { get; set; }

    /// <summary>Request timeout in milliseconds.</summary>
    public int Timeout { get; set; } = 100000;

    public async Task<FindItemsResults<Item>> FindItems(WellKnownFolderName parentFolderName, SearchFilter searchFilter, ItemView view)
    {
        if (Url is null)
            throw new ServiceLocalException("The Url property on the ExchangeService object must be set.");

        // The host name must resolve as it would for a real request; a failure surfaces as the SocketException it is.
        await Dns.GetHostAddressesAsync(Url.Host).WaitAsync(TimeSpan.FromMilliseconds(Timeout));

        ContactsFile file = ContactsFile.Load();
        if (Credentials is null || Credentials.Username != file.Username || Credentials.Password != file.Password)
            throw new ServiceRequestException("The request failed. The remote server returned an error: (401) Unauthorized.");

        IEnumerable<Item> items = parentFolderName == WellKnownFolderName.Contacts ? file.Contacts.Select(c => c.ToContact()) : [];
        if (searchFilter is not null)
            items = items.Where(searchFilter.Matches);

        return new FindItemsResults<Item>(items.Skip(view.Offset).Take(view.PageSize).ToList());
    }

    private sealed class ContactsFile
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public List<ContactEntry> Contacts { get; set; } = [];

        public static ContactsFile Load()
        {
            string path = Environment.GetEnvironmentVariable("EWS_CONTACTS_FILE");
            if (string.IsNullOrEmpty(path))
                path = Path.Combine(Path.GetDirectoryName(typeof(ExchangeService).Assembly.Location) ?? AppContext.BaseDirectory, "ews-contacts.json");
            return JsonSerializer.Deserialize<ContactsFile>(File.ReadAllText(path), new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
        }
    }

    private sealed class ContactEntry
    {
        public string Id { get; set; }
        public string GivenName { get; set; }
        public string MiddleName { get; set; }
        public string Surname { get; set; }
        public string DisplayName { get; set; }
        public Dictionary<EmailAddressKey, string> EmailAddresses { get; set; } = [];
        public Dictionary<PhoneNumberKey, string> PhoneNumbers { get; set; } = [];

        public Contact ToContact()
        {
            var contact = new Contact
            {
                Id = new ItemId(Id),
                DisplayName = DisplayName,
                CompleteName = new CompleteName
                {
                    GivenName = GivenName,
                    MiddleName = MiddleName,
                    Surname = Surname,
                    FullName = string.Join(" ", new[] { GivenName, MiddleName, Surname }.Where(s => !string.IsNullOrEmpty(s))),
                },
            };
            foreach (var e in EmailAddresses)
                contact.EmailAddresses[e.Key] = new EmailAddress(e.Value);
            foreach (var p in PhoneNumbers)
                contact.PhoneNumbers[p.Key] = p.Value;
            return contact;
        }
    }
}

public class WebCredentials
{
    public WebCredentials(string username, string password)
    {
        Username = username;
        Password = password;
    }

    public string Username { get; }

    public string Password { get; }
}

public enum ConnectingIdType
{
    PrincipalName,
    SID,
    SmtpAddress,
}

public class ImpersonatedUserId
{
    public ImpersonatedUserId(ConnectingIdType idType, string id)
    {
        IdType = idType;
        Id = id;
    }

    public ConnectingIdType IdType { get; }

    public string Id { get; }
}

public enum WellKnownFolderName
{
    Contacts,
}

public class ItemView
{
    public ItemView(int pageSize, int offset)
    {
        PageSize = pageSize;
        Offset = offset;
    }

    public int PageSize { get; }

    public int Offset { get; }
}

/// <summary>
/// Only enumerates the returned page; the EWS class also offers properties such as TotalCount,
/// MoreAvailable and NextPageOffset, which this stub lacks.
/// </summary>
public class FindItemsResults<TItem> : IEnumerable<TItem> where TItem : Item
{
    private readonly List<TItem> items;

    internal FindItemsResults(List<TItem> items) => this.items = items;

    public IEnumerator<TItem> GetEnumerator() => items.GetEnumerator();

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
}

public class ServiceLocalException : Exception
{
    public ServiceLocalException(string message) : base(message) { }
}

public class ServiceRequestException : Exception
{
    public ServiceRequestException(string message) : base(message) { }
}

public enum ServiceError
{
    NoError,
}

public class ServiceResponseException : Exception
{
    public ServiceResponseException(ServiceError errorCode, string message) : base(message) => ErrorCode = errorCode;

    public ServiceError ErrorCode { get; }
}
