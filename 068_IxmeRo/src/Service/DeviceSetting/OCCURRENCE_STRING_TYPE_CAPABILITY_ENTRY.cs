namespace IxmeRo.Service.DeviceSetting {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/km-wsdl/setting/device_setting")]
    public class OCCURRENCE_STRING_TYPE_CAPABILITY_ENTRY {
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY variable_type_string_capabilityField;
        
        private int max_occurrenceField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY variable_type_string_capability {
            get {
                return this.variable_type_string_capabilityField;
            }
            set {
                this.variable_type_string_capabilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int max_occurrence {
            get {
                return this.max_occurrenceField;
            }
            set {
                this.max_occurrenceField = value;
            }
        }
    }
}
