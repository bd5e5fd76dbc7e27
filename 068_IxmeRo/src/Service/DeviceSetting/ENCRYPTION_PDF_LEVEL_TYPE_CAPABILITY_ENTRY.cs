namespace IxmeRo.Service.DeviceSetting {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/km-wsdl/setting/device_setting")]
    public class ENCRYPTION_PDF_LEVEL_TYPE_CAPABILITY_ENTRY {
        
        private string[] encryption_pdf_levelField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("encryption_pdf_level", Order=0)]
        public string[] encryption_pdf_level {
            get {
                return this.encryption_pdf_levelField;
            }
            set {
                this.encryption_pdf_levelField = value;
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
