/*
 * Wraps IOptionsMonitor so subscribers hear only about changes whose new value is not Equal to the
 * current one. The monitor's change callback compares, stores the new value, then calls each
 * registered subscriber. Disposing the handle returned by OnChange raises its Disposing event,
 * which removes it from the list. _lock guards the current value and the list object itself guards
 * subscriptions.
 */
using Microsoft.Extensions.Options;

namespace Sellerex.Options;

internal class OnChangeCallback<T>(Action<T> callback) : IDisposable
{
    /// <summary>
    /// Raised only on the first Dispose call, so the owner can unregister this callback.
    /// </summary>
    public event EventHandler Disposing;

    bool disposedValue;

    public readonly Action<T> Callback = callback;

    protected virtual void Dispose(bool disposing)
    {
        if (!disposedValue)
        {
            if (disposing)
                Disposing?.Invoke(this, EventArgs.Empty);

            disposedValue = true;
        }
    }

    public void Dispose()
    {
        // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
        Dispose(disposing: true);
        GC.SuppressFinalize(this);
    }
}

public class OptionsMonitorExtended<T> : IDisposable where T : IEquatable<T>
{
    private T _currentValue;
    /// <summary>
    /// Assigning this directly changes what later notifications are compared against; an incoming
    /// value equal to it raises nothing.
    /// </summary>
    public T CurrentValue
    {
        get
        { lock (_lock) return _currentValue; }
        set
        { lock (_lock) _currentValue = value; }
    }

    private readonly object _lock = new();
    private readonly List<OnChangeCallback<T>> _onChangeCallbacks = [];

    private readonly IDisposable _optionsChanged;

    public OptionsMonitorExtended(IOptionsMonitor<T> optionsMonitor)
    {
        _currentValue = optionsMonitor.CurrentValue;
        _optionsChanged = optionsMonitor.OnChange(OnOptionsChanged);
    }

    public IDisposable OnChange(Action<T> onChange)
    {
        OnChangeCallback<T> onChangeCallback = new(onChange);

        onChangeCallback.Disposing += OnCallbackDisposing;
        lock (_onChangeCallbacks)
            _onChangeCallbacks.Add(onChangeCallback);

        return onChangeCallback;
    }

    private void OnCallbackDisposing(object sender, EventArgs e)
    {
        OnChangeCallback<T> onChangeCallback = sender as OnChangeCallback<T>;

        onChangeCallback.Disposing -= OnCallbackDisposing;
        lock (_onChangeCallbacks)
            _onChangeCallbacks.Remove(onChangeCallback);
    }

    private void OnOptionsChanged(T newOptions)
    {
        if (CurrentValue.Equals(newOptions))
            return;

        CurrentValue = newOptions;

        lock (_onChangeCallbacks)
        {
            // The snapshot lets a subscriber dispose its own handle during the call: the lock is
            // reentrant on the same thread, and Remove would otherwise change the list being
            // enumerated.
            foreach (OnChangeCallback<T> onChangeCallback in _onChangeCallbacks.ToArray())
                onChangeCallback.Callback(newOptions);
        }
    }

    bool disposedValue;

    protected virtual void Dispose(bool disposing)
    {
        if (!disposedValue)
        {
            if (disposing)
            {
                // Stops further notifications from the wrapped monitor before subscriptions are
                // dropped.
                _optionsChanged?.Dispose();

                lock (_onChangeCallbacks)
                    _onChangeCallbacks.Clear();
            }

            disposedValue = true;
        }
    }

    public void Dispose()
    {
        // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
        Dispose(disposing: true);
        GC.SuppressFinalize(this);
    }
}
