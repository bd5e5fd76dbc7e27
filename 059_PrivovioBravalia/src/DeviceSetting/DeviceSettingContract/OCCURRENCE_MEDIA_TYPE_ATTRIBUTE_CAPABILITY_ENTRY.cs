namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract
{
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class OCCURRENCE_MEDIA_TYPE_ATTRIBUTE_CAPABILITY_ENTRY
    {
        
        private MEDIA_TYPE_ATTRIBUTE_CAPABILITY_ENTRY[] informationField;
        
        private int max_occurrenceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("information", Order=0)]
        public MEDIA_TYPE_ATTRIBUTE_CAPABILITY_ENTRY[] information
        {
            get
            {
                return this.informationField;
            }
            set
            {
                this.informationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int max_occurrence
        {
            get
            {
                return this.max_occurrenceField;
            }
            set
            {
                this.max_occurrenceField = value;
            }
        }
    }
}
