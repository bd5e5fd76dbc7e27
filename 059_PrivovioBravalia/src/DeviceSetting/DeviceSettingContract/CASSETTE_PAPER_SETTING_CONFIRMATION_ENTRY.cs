namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class CASSETTE_PAPER_SETTING_CONFIRMATION_ENTRY {
        
        private string cassette_typeField;
        
        private string setting_confirmationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string cassette_type {
            get {
                return this.cassette_typeField;
            }
            set {
                this.cassette_typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string setting_confirmation {
            get {
                return this.setting_confirmationField;
            }
            set {
                this.setting_confirmationField = value;
            }
        }
    }
}
