// Replacement for Microsoft.Xaml.Behaviors.Wpf (not served): the attached Behaviors collection XAML uses (i:Interaction.Behaviors).
using System.Collections.Specialized;
using System.Windows;

namespace Microsoft.Xaml.Behaviors
{
    /// <summary>
    /// Clear raises a Reset with no old items, so cleared behaviours stay attached here, whereas
    /// the library's collection detaches them.
    /// </summary>
    public class BehaviorCollection : FreezableCollection<Behavior>
    {
        public BehaviorCollection(DependencyObject owner)
        {
            ((INotifyCollectionChanged)this).CollectionChanged += (s, e) =>
            {
                foreach (Behavior behavior in e.OldItems ?? new Behavior[0])
                {
                    behavior.Detach();
                }
                foreach (Behavior behavior in e.NewItems ?? new Behavior[0])
                {
                    behavior.Attach(owner);
                }
            };
        }
    }

    public static class Interaction
    {
        private static readonly DependencyProperty BehaviorsProperty =
            DependencyProperty.RegisterAttached("ShadowBehaviors", typeof(BehaviorCollection), typeof(Interaction), new PropertyMetadata(null));

        public static BehaviorCollection GetBehaviors(DependencyObject obj)
        {
            var behaviors = (BehaviorCollection)obj.GetValue(BehaviorsProperty);
            if (behaviors == null)
            {
                behaviors = new BehaviorCollection(obj);
                obj.SetValue(BehaviorsProperty, behaviors);
            }
            return behaviors;
        }
    }
}
