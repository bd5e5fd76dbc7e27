namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract
{
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class AUTO_SCALE_PRIORITY_SETTING_CAPABILITY_ENTRY
    {
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY auto_scale_priorityField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY auto_scale_priority
        {
            get
            {
                return this.auto_scale_priorityField;
            }
            set
            {
                this.auto_scale_priorityField = value;
            }
        }
    }
}
