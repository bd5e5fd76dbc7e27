/*
 * A CultureInfo whose settable display name starts as the culture's native name in title case.
 */
using System.Globalization;

namespace CommonUiLibrary.Languages;

public class FennoNoCultureInfo : CultureInfo
{
    public string FennoNoDisplayName { get; set; }

    public FennoNoCultureInfo(string name) : base(name)
    {
        FennoNoDisplayName = TextInfo.ToTitleCase(NativeName);
    }
}
