using System;

namespace TerminalConfigurator.Pages
{
    public sealed partial class SettingsPage
    {
        private sealed partial class ValidatorClosure
        {
            /// <summary>Checks the text only while its input is enabled; a disabled input is not written.</summary>
            public bool Validate(string text) => !InputControl.IsEnabled || ValidateFunc(text);
        }
    }
}
