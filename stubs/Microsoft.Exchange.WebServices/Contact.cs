// Replacement for the EWS managed API's item and contact types (not served): the properties 057 reads from a found contact.
namespace Microsoft.Exchange.WebServices.Data;

public class Item
{
    public ItemId Id { get; internal set; }

    /// <summary>Loads the item's properties; the stand-in's items come with all their properties.</summary>
    public void Load()
    {
    }
}

public class ItemId
{
    public ItemId(string uniqueId) => UniqueId = uniqueId;

    public string UniqueId { get; }
}

public class Contact : Item
{
    public string DisplayName { get; internal set; }

    public CompleteName CompleteName { get; internal set; }

    public Dictionary<EmailAddressKey, EmailAddress> EmailAddresses { get; } = [];

    public Dictionary<PhoneNumberKey, string> PhoneNumbers { get; } = [];
}

public class CompleteName
{
    public string GivenName { get; internal set; }

    public string MiddleName { get; internal set; }

    public string Surname { get; internal set; }

    public string FullName { get; internal set; }
}

public class EmailAddress
{
    public EmailAddress(string address) => Address = address;

    public string Address { get; }
}

public enum EmailAddressKey
{
    EmailAddress1,
    EmailAddress2,
    EmailAddress3,
}

public enum PhoneNumberKey
{
    AssistantPhone,
    BusinessFax,
    BusinessPhone,
    BusinessPhone2,
    CarPhone,
    CompanyMainPhone,
    HomeFax,
    HomePhone,
    HomePhone2,
    MobilePhone,
    OtherFax,
    OtherTelephone,
    PrimaryPhone,
}
