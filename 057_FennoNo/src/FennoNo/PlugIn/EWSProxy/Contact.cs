/*
 * Turns an EWS item into an immutable Contact record, but only when the item is an EWS contact;
 * any other item returns false without being loaded. For a contact, the method loads its
 * properties and collects every non-empty email address and phone number. Phone keys whose names
 * mention fax go into a separate faxes list.
 */
using Microsoft.Exchange.WebServices.Data;

namespace FennoNo.PlugIn.EWSProxy;

public record Contact(string Id, string FirstName, string MiddleName, string LastName, string FullName, string DisplayName, IEnumerable<string> emails, IEnumerable<string> phones, IEnumerable<string> faxes)
{
    public static bool TryParseContact(Item item, out Contact? contact)
    {
        if (item is not Microsoft.Exchange.WebServices.Data.Contact contactItem)
        {
            contact = null;
            return false;
        }

        // Load fetches the item's properties from the server, so each parsed contact costs one
        // extra round trip on top of the search.
        item.Load();
        var phones = new List<string>();
        var faxes = new List<string>();
        var emails = new List<string>();

        // Add both phones & faxes to the lists to make sure we don't loose a value if the location if wrongly set

        // EmailAddressKey Enum
        var emailAddressKeys = Enum.GetValues<EmailAddressKey>();
        // PhoneNumberKey Enum
        var phoneNumberKeys = Enum.GetValues<PhoneNumberKey>();

        // Emails
        foreach (var emailAddressKey in emailAddressKeys)
        {
            AddCompleteEmailAddress();

            void AddCompleteEmailAddress()
            {
                // Keys that are absent or hold an empty address are skipped, so a contact without
                // email yields an empty list rather than null.
                if (contactItem.EmailAddresses.TryGetValue(emailAddressKey, out EmailAddress? emailAddress) && !string.IsNullOrEmpty(emailAddress.Address))
                    emails.Add(emailAddress.Address);
            }
        }

        // Phone Numbers
        foreach (var phoneNumberKey in phoneNumberKeys)
        {
            // Some servers do not support Fax Types can be set as phones
            if (phoneNumberKey.ToString().Contains("fax", StringComparison.OrdinalIgnoreCase))
            {
                // Keys whose enum name contains "fax" in any case, such as BusinessFax, HomeFax or
                // OtherFax, go to faxes; every other key, including Pager or MobilePhone, goes to
                // phones.
                AddPhoneNumber(phoneNumberKey, faxes);
            }
            else
            {
                AddPhoneNumber(phoneNumberKey, phones);
            }

            void AddPhoneNumber(PhoneNumberKey phoneNumberKey, List<string> list)
            {
                if (contactItem.PhoneNumbers.TryGetValue(phoneNumberKey, out string? phoneNumber) && !string.IsNullOrEmpty(phoneNumber))
                    list.Add(phoneNumber);
            }
        }

        // Name parts come from CompleteName, while the id is the server's UniqueId string.
        contact = new(
            contactItem.Id.UniqueId,
            contactItem.CompleteName.GivenName,
            contactItem.CompleteName.MiddleName,
            contactItem.CompleteName.Surname,
            contactItem.CompleteName.FullName,
            contactItem.DisplayName,
            emails,
            phones,
            faxes
        );

        return true;
    }
}
