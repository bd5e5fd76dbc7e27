namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class MEDIA_TYPE_ATTRIBUTE_ENTRY {
        
        private string media_typeField;
        
        private string name_attributeField;
        
        private string weight_attributeField;
        
        private string duplex_attributeField;
        
        private int density_attributeField;
        
        private bool density_attributeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string media_type {
            get {
                return this.media_typeField;
            }
            set {
                this.media_typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string name_attribute {
            get {
                return this.name_attributeField;
            }
            set {
                this.name_attributeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string weight_attribute {
            get {
                return this.weight_attributeField;
            }
            set {
                this.weight_attributeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string duplex_attribute {
            get {
                return this.duplex_attributeField;
            }
            set {
                this.duplex_attributeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int density_attribute {
            get {
                return this.density_attributeField;
            }
            set {
                this.density_attributeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool density_attributeSpecified {
            get {
                return this.density_attributeFieldSpecified;
            }
            set {
                this.density_attributeFieldSpecified = value;
            }
        }
    }
}
