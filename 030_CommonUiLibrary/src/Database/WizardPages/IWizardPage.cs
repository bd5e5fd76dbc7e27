/*
 * Contract a wizard host uses to drive a page: button and busy states, click handlers, and events
 * for refreshing buttons or changing page. PageNumber defaults to 0 and IsHelpLinkVisible to true.
 */
namespace CommonUiLibrary.Database.WizardPages;

public interface IWizardPage
{
    #region UI Elements

    bool IsNextButtonEnabled { get; }

    bool IsBackButtonEnabled { get; }

    bool IsCancelButtonEnabled { get; }

    bool IsFinished { get; }

    bool IsLoading { get; }

    event EventHandler ButtonStatesChanged;

    event EventHandler<WizardPageNavigationRequestedEventArgs> PageNavigationRequested;

    void OnNextClick();
    void OnBackClick();
    void OnCancelClick();
    #endregion
    int PageNumber { get { return 0; } }
    bool IsHelpLinkVisible { get { return true; } }
}
