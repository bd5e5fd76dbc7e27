/*
 * Lets behavior triggers fire on any routed event. On attach it finds the framework element,
 * either directly or through a behavior it is attached to, and registers a handler that passes the
 * event args on to the trigger's actions.
 */
using Microsoft.Xaml.Behaviors;
using System;
using System.Windows;

namespace CommonUiLibrary
{
    /// <summary>
    /// Event trigger that fires on a routed event of the associated framework element.
    /// </summary>
    public class RoutedEventTrigger : EventTriggerBase<DependencyObject>
    {
        /// <summary>
        /// Gets/or sets a RoutedEvent.
        /// </summary>
        public RoutedEvent RoutedEvent { get; set; }

        protected override void OnAttached()
        {
            var behavior = AssociatedObject as Behavior;
            FrameworkElement associatedElement = AssociatedObject as FrameworkElement;

            if (behavior != null)
            {
                associatedElement = ((IAttachedObject)behavior).AssociatedObject as FrameworkElement;
            }

            if (associatedElement == null)
            {
                throw new ArgumentException("Routed Event trigger can only be associated to framework elements");
            }

            // The handler is added only if RoutedEvent is set before attaching. It is registered
            // without handledEventsToo, so events already marked handled do not fire the trigger.
            if (RoutedEvent != null)
            {
                associatedElement.AddHandler(RoutedEvent, new RoutedEventHandler(OnRoutedEvent));
            }
        }

        void OnRoutedEvent(object sender, RoutedEventArgs args)
        {
            OnEvent(args);
        }

        protected override string GetEventName()
        {
            return RoutedEvent.Name;
        }
    }
}
