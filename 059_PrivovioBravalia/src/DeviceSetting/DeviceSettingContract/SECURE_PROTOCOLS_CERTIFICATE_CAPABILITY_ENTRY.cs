namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class SECURE_PROTOCOLS_CERTIFICATE_CAPABILITY_ENTRY {
        
        private SECURE_PROTOCOLS_HASH_TYPE_CAPABILITY_ENTRY hash_modeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SECURE_PROTOCOLS_HASH_TYPE_CAPABILITY_ENTRY hash_mode {
            get {
                return this.hash_modeField;
            }
            set {
                this.hash_modeField = value;
            }
        }
    }
}
