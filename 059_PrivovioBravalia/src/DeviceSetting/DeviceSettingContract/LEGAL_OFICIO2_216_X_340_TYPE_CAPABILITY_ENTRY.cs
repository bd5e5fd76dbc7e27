namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class LEGAL_OFICIO2_216_X_340_TYPE_CAPABILITY_ENTRY {
        
        private string[] legal_oficio2_216_x_340Field;
        
        private string read_writeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("legal_oficio2_216_x_340", Order=0)]
        public string[] legal_oficio2_216_x_340 {
            get {
                return this.legal_oficio2_216_x_340Field;
            }
            set {
                this.legal_oficio2_216_x_340Field = value;
            }
        }
        
        /// <remarks/>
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
