namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class OCCURRENCE_NUMERICAL_TYPE_CAPABILITY_ENTRY {
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY variable_type_numerical_capabilityField;
        
        private int max_occurrenceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY variable_type_numerical_capability {
            get {
                return this.variable_type_numerical_capabilityField;
            }
            set {
                this.variable_type_numerical_capabilityField = value;
            }
        }
        
        /// <remarks/>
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
