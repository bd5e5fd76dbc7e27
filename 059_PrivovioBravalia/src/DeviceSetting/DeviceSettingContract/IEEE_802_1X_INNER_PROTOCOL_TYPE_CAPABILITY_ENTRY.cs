namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class IEEE_802_1X_INNER_PROTOCOL_TYPE_CAPABILITY_ENTRY {
        
        private string[] ieee_802_1x_inner_protocolField;
        
        private string read_writeField;

        [System.Xml.Serialization.XmlElementAttribute("ieee_802_1x_inner_protocol", Order=0)]
        public string[] ieee_802_1x_inner_protocol {
            get {
                return this.ieee_802_1x_inner_protocolField;
            }
            set {
                this.ieee_802_1x_inner_protocolField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string read_write {
            get {
                return this.read_writeField;
            }
            set {
                this.read_writeField = value;
            }
        }
    }
}
