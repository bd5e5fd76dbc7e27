namespace FennoNo.PlugIn.Common.Events;

/// <summary>
/// Interface for plugin events to maintain commonality and allow generic event handling
/// </summary>
/// <remarks>Common contract for event types in the plugin system</remarks>
public interface IEvent
{
    /// <summary>
    /// Gets the static event name used for event identification and routing
    /// </summary>
    /// <remarks>Each event type must provide its name for consistent event handling</remarks>
    static abstract string Name { get; }
}

/// <summary>
/// Event manager interface providing publish-subscribe capabilities for plugin events
/// </summary>
/// <remarks>Enables decoupled communication between different components of the plugin system</remarks>
public interface IEventManager
{
    /// <summary>
    /// Subscribes to events of type TEvent with a synchronous handler
    /// </summary>
    /// <typeparam name="TEvent">The type of event to subscribe to</typeparam>
    /// <param name="handler">Synchronous event handler action</param>
    /// <returns>Disposable subscription that can be used to unsubscribe</returns>
    /// <remarks>Provides type-safe event subscription with automatic cleanup on disposal</remarks>
    IDisposable On<TEvent>(Action<TEvent> handler) where TEvent : IEvent;

    /// <summary>
    /// Subscribes to events of type TEvent with an asynchronous handler
    /// </summary>
    /// <typeparam name="TEvent">The type of event to subscribe to</typeparam>
    /// <param name="handler">Asynchronous event handler function</param>
    /// <returns>Disposable subscription that can be used to unsubscribe</returns>
    /// <remarks>Provides type-safe async event subscription for non-blocking event processing</remarks>
    IDisposable On<TEvent>(Func<TEvent, Task> handler) where TEvent : IEvent;

    /// <summary>
    /// Publishes an event to all registered handlers
    /// </summary>
    /// <typeparam name="TEvent">The type of event being raised</typeparam>
    /// <param name="event">The event instance to publish</param>
    /// <remarks>Notifies all subscribers of the event and triggers their respective handlers</remarks>
    void Raise<TEvent>(TEvent @event) where TEvent : IEvent;
}
