namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class TCPIP_GENERAL_CAPABILITY_ENTRY {
        
        private ETHER_MODE_TYPE_CAPABILITY_ENTRY ether_modeField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY host_nameField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY protocol_modeField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY ddnsField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY netbios_nameField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY protocol_mode_for_wirelessField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ETHER_MODE_TYPE_CAPABILITY_ENTRY ether_mode {
            get {
                return this.ether_modeField;
            }
            set {
                this.ether_modeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY host_name {
            get {
                return this.host_nameField;
            }
            set {
                this.host_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY protocol_mode {
            get {
                return this.protocol_modeField;
            }
            set {
                this.protocol_modeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY ddns {
            get {
                return this.ddnsField;
            }
            set {
                this.ddnsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY netbios_name {
            get {
                return this.netbios_nameField;
            }
            set {
                this.netbios_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY protocol_mode_for_wireless {
            get {
                return this.protocol_mode_for_wirelessField;
            }
            set {
                this.protocol_mode_for_wirelessField = value;
            }
        }
    }
}
