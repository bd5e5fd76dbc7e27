// Replacement for the EWS managed API's search filters and contact schema (not served): the filters 057 builds, evaluated on the stand-in's contacts.
namespace Microsoft.Exchange.WebServices.Data;

/// <summary>
/// Filters here are matched in process against the contact values that the schema entries read,
/// whereas the EWS managed API sends a search filter to the Exchange server, which does the
/// matching.
/// </summary>
public enum ContainmentMode
{
    FullString,
    Prefixed,
    Substring,
    PrefixOnWords,
    ExactPhrase,
}

public enum ComparisonMode
{
    Exact,
    IgnoreCase,
}

public enum LogicalOperator
{
    And,
    Or,
}

public abstract class PropertyDefinitionBase
{
    internal abstract string ValueOf(Contact contact);
}

public class PropertyDefinition : PropertyDefinitionBase
{
    private readonly Func<Contact, string> value;

    internal PropertyDefinition(Func<Contact, string> value) => this.value = value;

    internal override string ValueOf(Contact contact) => value(contact);
}

public class IndexedPropertyDefinition : PropertyDefinitionBase
{
    private readonly Func<Contact, string> value;

    internal IndexedPropertyDefinition(EmailAddressKey key) => value = c => c.EmailAddresses.TryGetValue(key, out var e) ? e.Address : null;

    internal IndexedPropertyDefinition(PhoneNumberKey key) => value = c => c.PhoneNumbers.TryGetValue(key, out var p) ? p : null;

    internal override string ValueOf(Contact contact) => value(contact);
}

public static class ContactSchema
{
    public static readonly PropertyDefinition DisplayName = new(c => c.DisplayName);

    public static readonly IndexedPropertyDefinition EmailAddress1 = new(EmailAddressKey.EmailAddress1);
    public static readonly IndexedPropertyDefinition EmailAddress2 = new(EmailAddressKey.EmailAddress2);
    public static readonly IndexedPropertyDefinition EmailAddress3 = new(EmailAddressKey.EmailAddress3);

    public static readonly IndexedPropertyDefinition AssistantPhone = new(PhoneNumberKey.AssistantPhone);
    public static readonly IndexedPropertyDefinition BusinessPhone = new(PhoneNumberKey.BusinessPhone);
    public static readonly IndexedPropertyDefinition BusinessPhone2 = new(PhoneNumberKey.BusinessPhone2);
    public static readonly IndexedPropertyDefinition CarPhone = new(PhoneNumberKey.CarPhone);
    public static readonly IndexedPropertyDefinition CompanyMainPhone = new(PhoneNumberKey.CompanyMainPhone);
    public static readonly IndexedPropertyDefinition HomePhone = new(PhoneNumberKey.HomePhone);
    public static readonly IndexedPropertyDefinition HomePhone2 = new(PhoneNumberKey.HomePhone2);
    public static readonly IndexedPropertyDefinition MobilePhone = new(PhoneNumberKey.MobilePhone);
    public static readonly IndexedPropertyDefinition PrimaryPhone = new(PhoneNumberKey.PrimaryPhone);
    public static readonly IndexedPropertyDefinition OtherTelephone = new(PhoneNumberKey.OtherTelephone);
    public static readonly IndexedPropertyDefinition OtherFax = new(PhoneNumberKey.OtherFax);
    public static readonly IndexedPropertyDefinition HomeFax = new(PhoneNumberKey.HomeFax);
    public static readonly IndexedPropertyDefinition BusinessFax = new(PhoneNumberKey.BusinessFax);
}

public abstract class SearchFilter
{
    internal abstract bool Matches(Item item);

    public sealed class SearchFilterCollection : SearchFilter
    {
        private readonly List<SearchFilter> filters;

        public SearchFilterCollection(LogicalOperator logicalOperator, IEnumerable<SearchFilter> searchFilters)
        {
            LogicalOperator = logicalOperator;
            filters = searchFilters.ToList();
        }

        public LogicalOperator LogicalOperator { get; }

        internal override bool Matches(Item item)
            => LogicalOperator == LogicalOperator.Or ? filters.Any(f => f.Matches(item)) : filters.All(f => f.Matches(item));
    }

    public sealed class ContainsSubstring : SearchFilter
    {
        private readonly PropertyDefinitionBase property;
        private readonly string value;
        private readonly ContainmentMode containmentMode;
        private readonly ComparisonMode comparisonMode;

        public ContainsSubstring(PropertyDefinitionBase propertyDefinition, string value, ContainmentMode containmentMode, ComparisonMode comparisonMode)
        {
            property = propertyDefinition;
            this.value = value;
            this.containmentMode = containmentMode;
            this.comparisonMode = comparisonMode;
        }

        /// <summary>
        /// Matching happens only here: an item that is not a contact, or a missing value, never
        /// matches, case is ignored by ordinal comparison, and PrefixOnWords splits words at single
        /// spaces.
        /// </summary>
        internal override bool Matches(Item item)
        {
            string text = item is Contact contact ? property.ValueOf(contact) : null;
            if (text is null)
                return false;

            StringComparison comparison = comparisonMode == ComparisonMode.IgnoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            return containmentMode switch
            {
                ContainmentMode.Prefixed => text.StartsWith(value, comparison),
                ContainmentMode.Substring => text.Contains(value, comparison),
                ContainmentMode.PrefixOnWords => text.Split(' ').Any(w => w.StartsWith(value, comparison)),
                ContainmentMode.ExactPhrase or ContainmentMode.FullString => text.Equals(value, comparison),
                _ => false,
            };
        }
    }
}
