namespace IxmeRo.Service.DeviceSetting {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/km-wsdl/setting/device_setting")]
    public class FONT_BACKGROUND_TYPE_CAPABILITY_ENTRY {
        
        private string[] font_backgroundField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("font_background", Order=0)]
        public string[] font_background {
            get {
                return this.font_backgroundField;
            }
            set {
                this.font_backgroundField = value;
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
