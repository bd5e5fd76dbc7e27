namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class IPV6_FILTER_CAPABILITY_ENTRY {
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY ip_addressField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY prefix_lengthField;
        
        private IPV6_FILTER_PROTOCOL_TYPE_CAPABILITY_ENTRY protocolField;
        
        private int max_occurrenceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY ip_address {
            get {
                return this.ip_addressField;
            }
            set {
                this.ip_addressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY prefix_length {
            get {
                return this.prefix_lengthField;
            }
            set {
                this.prefix_lengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public IPV6_FILTER_PROTOCOL_TYPE_CAPABILITY_ENTRY protocol {
            get {
                return this.protocolField;
            }
            set {
                this.protocolField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int max_occurrence {
            get {
                return this.max_occurrenceField;
            }
            set {
                this.max_occurrenceField = value;
            }
        }
    }
}
