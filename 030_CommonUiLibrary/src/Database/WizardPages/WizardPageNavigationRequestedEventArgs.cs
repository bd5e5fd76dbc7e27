/*
 * Carries the page that a wizard page asks its host to show next.
 */
namespace CommonUiLibrary.Database.WizardPages;

public class WizardPageNavigationRequestedEventArgs : EventArgs
{
    public IWizardPage DestinationPage { get; set; }
}
