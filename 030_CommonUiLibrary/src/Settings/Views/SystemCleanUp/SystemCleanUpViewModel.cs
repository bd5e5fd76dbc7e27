/*
 * Screen behind the clean-up view. RunCleanUp passes a new SystemCleanUpMessage straight to the
 * injected handler, bypassing the event aggregator and supplying no cancellation token.
 */
using Caliburn.Micro;

namespace CommonUiLibrary.Settings.Views.SystemCleanUp;

[View(typeof(SystemCleanUpView))]
public class SystemCleanUpViewModel : Screen
{
    private readonly IHandle<SystemCleanUpMessage> _systemCleanUpAction;

    public SystemCleanUpViewModel(IHandle<SystemCleanUpMessage> systemCleanUpAction)
    {
        _systemCleanUpAction = systemCleanUpAction;
    }

    public async void RunCleanUp()
    {
        await _systemCleanUpAction.HandleAsync(new SystemCleanUpMessage(), default);
    }
}
