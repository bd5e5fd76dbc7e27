namespace IxmeRo.Service.DeviceSetting {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/km-wsdl/setting/device_setting")]
    public class ENCRYPT_PDF_PRINTING_ALLOWED_TYPE_CAPABILITY_ENTRY {
        
        private string[] encrypt_pdf_printing_allowedField;
        
        private string read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("encrypt_pdf_printing_allowed", Order=0)]
        public string[] encrypt_pdf_printing_allowed {
            get {
                return this.encrypt_pdf_printing_allowedField;
            }
            set {
                this.encrypt_pdf_printing_allowedField = value;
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
