namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract
{
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class MEDIA_TYPE_ATTRIBUTE_CAPABILITY_ENTRY
    {
        
        private MEDIA_TYPE_CAPABILITY_ENTRY media_typeField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY name_attributeField;
        
        private MEDIA_WEIGHT_TYPE_CAPABILITY_ENTRY weight_attributeField;
        
        private MEDIA_DUPLEX_TYPE_CAPABILITY_ENTRY duplex_attributeField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY density_attributeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MEDIA_TYPE_CAPABILITY_ENTRY media_type
        {
            get
            {
                return this.media_typeField;
            }
            set
            {
                this.media_typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY name_attribute
        {
            get
            {
                return this.name_attributeField;
            }
            set
            {
                this.name_attributeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public MEDIA_WEIGHT_TYPE_CAPABILITY_ENTRY weight_attribute
        {
            get
            {
                return this.weight_attributeField;
            }
            set
            {
                this.weight_attributeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public MEDIA_DUPLEX_TYPE_CAPABILITY_ENTRY duplex_attribute
        {
            get
            {
                return this.duplex_attributeField;
            }
            set
            {
                this.duplex_attributeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY density_attribute
        {
            get
            {
                return this.density_attributeField;
            }
            set
            {
                this.density_attributeField = value;
            }
        }
    }
}
