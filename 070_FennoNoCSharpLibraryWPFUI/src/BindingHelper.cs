/*
 * Small helpers for bindings: raises PropertyChanged for a named property (the calling member's
 * name when none is given) and reads a property value by name.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FennoNo.CSharp.Library.WPFUI
{
    public static class BindingHelper
    {
        public static void Notify(this PropertyChangedEventHandler handler, object sender, [CallerMemberName] string propertyName = null)
        {
            handler?.Invoke(sender, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The value of the public property propertyName of source, or null when source is null or has no such property.
        /// </summary>
        public static object GetPropertyValue(object source, string propertyName)
        {
            return source?.GetType().GetProperty(propertyName)?.GetValue(source);
        }
    }
}
