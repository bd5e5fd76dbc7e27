namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class MEDIA_SIZE_TYPE_CAPABILITY_ENTRY {
        
        private string[] media_sizeField;
        
        private string read_writeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("media_size", Order=0)]
        public string[] media_size {
            get {
                return this.media_sizeField;
            }
            set {
                this.media_sizeField = value;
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
