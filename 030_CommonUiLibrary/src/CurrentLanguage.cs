/*
 * Exposes the calling thread's current culture, and the matching XmlLanguage, through one shared
 * instance that bindings can use as a source. Neither property stores anything, so each read
 * reflects the culture at that moment. Refresh raises change notifications so bound targets read
 * both values again.
 */
using System.ComponentModel;
using System.Globalization;
using System.Resources;
using System.Windows.Markup;
using CommonUiLibrary.Properties;

namespace CommonUiLibrary
{
    /// <summary>
    /// Exports <see cref="System.Windows.Markup.XmlLanguage"/> and <see cref="CultureInfo"/>
    /// of the current thread's culture.
    /// </summary>
    public class CurrentLanguage : INotifyPropertyChanged
    {
        /// <summary>
        /// Returns <see cref="System.Windows.Markup.XmlLanguage"/> matching <see cref="Culture"/>.
        /// </summary>
        public XmlLanguage Language
        {
            // Built from the culture's IETF tag, so a culture of de-DE yields the XmlLanguage for
            // de-DE.
            get { return XmlLanguage.GetLanguage(Culture.IetfLanguageTag); }
        }

        /// <summary>
        /// Returns the current thread's <see cref="CultureInfo.CurrentCulture"/>.
        /// </summary>
        public CultureInfo Culture
        {
            get { return CultureInfo.CurrentCulture; }
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static CurrentLanguage Instance { get; } = new CurrentLanguage();

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler ph = PropertyChanged;
            if (ph != null) ph(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// The properties never raise change events on their own, so bound targets keep their old
        /// values until this is called.
        /// </summary>
        public void Refresh()
        {
            OnPropertyChanged(nameof(Language));
            OnPropertyChanged(nameof(Culture));
        }
    }
}
