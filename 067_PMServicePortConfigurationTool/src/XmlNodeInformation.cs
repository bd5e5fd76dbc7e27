/*
 * Holds one element read from the settings file: its name and a map from attribute name to value,
 * which Change edits in place and Write emits back as attributes.
 */
using System.Collections.Generic;

namespace PMServicePortConfigurationTool
{
    class XmlNodeInformation
    {
        private string nodeName;

        private Dictionary<string, string> propertyDic;

        public XmlNodeInformation()
        {
            propertyDic = new Dictionary<string, string>();
        }

        public string NodeName
        {
            get { return nodeName; }
            set { nodeName = value; }
        }

        public Dictionary<string, string> PropertyDic
        {
            get { return propertyDic; }
            set { propertyDic = value; }
        }
    }
}
