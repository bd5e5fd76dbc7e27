namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class MAINTENANCE_MAIL_SETTING_ENTRY {
        
        private string product_idField;
        
        private string destinationField;
        
        private string titleField;
        
        private MAIL_SENDING_INTERVAL_SETTING_ENTRY mail_sending_intervalField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string product_id {
            get {
                return this.product_idField;
            }
            set {
                this.product_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string destination {
            get {
                return this.destinationField;
            }
            set {
                this.destinationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public MAIL_SENDING_INTERVAL_SETTING_ENTRY mail_sending_interval {
            get {
                return this.mail_sending_intervalField;
            }
            set {
                this.mail_sending_intervalField = value;
            }
        }
    }
}
