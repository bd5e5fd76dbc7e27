// Replacement for Microsoft.Xaml.Behaviors.Wpf (not served): attached behaviours, event triggers and the attached Behaviors collection, only the members the callers use.
using System;
using System.Windows;
using System.Windows.Media.Animation;

namespace Microsoft.Xaml.Behaviors
{
    /// <summary>
    /// Behaviours and triggers here keep the library's attach and detach hooks, with less of its
    /// checking and none of its action running.
    /// </summary>
    public interface IAttachedObject
    {
        DependencyObject AssociatedObject { get; }
        void Attach(DependencyObject dependencyObject);
        void Detach();
    }

    public abstract class Behavior : Animatable, IAttachedObject
    {
        private readonly Type _associatedType;

        protected Behavior(Type associatedType)
        {
            _associatedType = associatedType;
        }

        protected DependencyObject AssociatedObject { get; private set; }

        DependencyObject IAttachedObject.AssociatedObject => AssociatedObject;

        public void Attach(DependencyObject dependencyObject)
        {
            // Only the type is checked, while the library also throws when a behaviour already
            // attached to one object is attached to another; this stub allows that.
            if (dependencyObject != null && !_associatedType.IsInstanceOfType(dependencyObject))
            {
                throw new InvalidOperationException("Behavior cannot be attached to " + dependencyObject.GetType().Name);
            }
            AssociatedObject = dependencyObject;
            OnAttached();
        }

        public void Detach()
        {
            OnDetaching();
            AssociatedObject = null;
        }

        protected virtual void OnAttached()
        {
        }

        protected virtual void OnDetaching()
        {
        }

        protected override Freezable CreateInstanceCore() => (Freezable)Activator.CreateInstance(GetType());
    }

    public abstract class Behavior<T> : Behavior where T : DependencyObject
    {
        protected Behavior() : base(typeof(T))
        {
        }

        protected new T AssociatedObject => (T)base.AssociatedObject;
    }

    public abstract class TriggerBase : Animatable, IAttachedObject
    {
        protected DependencyObject AssociatedObject { get; private set; }

        DependencyObject IAttachedObject.AssociatedObject => AssociatedObject;

        public event EventHandler<EventArgs> PreviewInvoke;

        public void Attach(DependencyObject dependencyObject)
        {
            AssociatedObject = dependencyObject;
            OnAttached();
        }

        public void Detach()
        {
            OnDetaching();
            AssociatedObject = null;
        }

        protected virtual void OnAttached()
        {
        }

        protected virtual void OnDetaching()
        {
        }

        protected override Freezable CreateInstanceCore() => (Freezable)Activator.CreateInstance(GetType());

        /// <summary>
        /// The library runs the trigger's Actions here after raising PreviewInvoke, but this stub
        /// has no Actions and only raises the event.
        /// </summary>
        protected void InvokeActions(object parameter)
        {
            PreviewInvoke?.Invoke(this, EventArgs.Empty);
        }
    }

    public abstract class EventTriggerBase : TriggerBase
    {
        protected abstract string GetEventName();

        protected virtual void OnEvent(EventArgs eventArgs)
        {
            InvokeActions(eventArgs);
        }
    }

    public abstract class EventTriggerBase<T> : EventTriggerBase where T : class
    {
        protected new T AssociatedObject => base.AssociatedObject as T;
    }
}
