/*
 * Carries an event name and an open set of named values to the handlers registered for that name,
 * keeping the values in one Hashtable created per instance.
 */
using System.Collections;
namespace Privovio.Base.Messaging
{
    public class GlobalEventArgs : System.EventArgs
    {
        public GlobalEventArgs(string s)
            : base()
        {
            eventType = s;
            properties = new Hashtable();
        }

        /// <summary>
        /// A missing name reads as null, and assigning adds or replaces the entry.
        /// </summary>
        public object this[string name]
        {
            get
            {
                return properties[name];
            }
            set
            {
                properties[name] = value;
            }
        }

        /// <summary>
        /// Returns the same Hashtable the indexer uses, so a change made through either one is seen
        /// by the other.
        /// </summary>
        public IDictionary GetProperties()
        {
            return properties;
        }

        public string EventType
        {
            get
            {
                return eventType;
            }
            set
            {
                eventType = value;
            }
        }

        #region fields
        private string eventType;
        private Hashtable properties;
        #endregion
    }
}
