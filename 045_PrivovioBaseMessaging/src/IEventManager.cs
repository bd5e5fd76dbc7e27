/*
 * Defines the publish and subscribe contract: handlers are registered per event name, events are
 * fired on the caller's thread or queued, and notifications are routed to delivery channels.
 */
using System;
namespace Privovio.Base.Messaging
{
    /// <summary>
    /// Interface IEventManager of the object that will fire events such as
    /// notification events, ect...
    /// </summary>
    public interface IEventManager
    {
        /// <summary>
        /// In EventManager, null or empty arguments are ignored and duplicates are kept, so a
        /// handler added twice runs twice.
        /// </summary>
        void AddHandler(string eventType, GlobalEventHandler handler);
        
        void RemoveHandler(string eventType, GlobalEventHandler handler);

        /// <summary>
        /// Fire an event.
        /// </summary>
        /// <param name="eventType">
        /// A <see cref="System.String"/>
        /// </param>
        /// <param name="sender">
        /// A <see cref="System.Object"/>
        /// </param>
        /// <param name="e">
        /// A <see cref="GlobalEventArgs"/>
        /// </param>
        void FireEvent(string eventType, object sender, GlobalEventArgs e);

        /// <summary>
        /// Fire asynchronized event.
        /// </summary>
        void FireAsynchronizedEvent(string eventType, object sender, GlobalEventArgs e);

        /// <summary>
        /// Fire a notification.
        /// </summary>
        /// <param name="ntf">
        /// A <see cref="NotificationDetail"/>
        /// </param>
        void FireNotification(NotificationDetail ntf);
        
        /// <summary>
        /// Meant to be attached to Application.ApplicationExit, as EventManagerFactory does, to
        /// stop background work.
        /// </summary>
        void OnApplicationExit(object sender, EventArgs e);
    }
}
