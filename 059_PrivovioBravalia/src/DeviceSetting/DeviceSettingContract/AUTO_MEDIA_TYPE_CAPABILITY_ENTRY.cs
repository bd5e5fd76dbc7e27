namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract
{
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class AUTO_MEDIA_TYPE_CAPABILITY_ENTRY
    {
        
        private MEDIA_TYPE_CAPABILITY_ENTRY full_color_auto_media_typeField;
        
        private MEDIA_TYPE_CAPABILITY_ENTRY monochrome_auto_media_typeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MEDIA_TYPE_CAPABILITY_ENTRY full_color_auto_media_type
        {
            get
            {
                return this.full_color_auto_media_typeField;
            }
            set
            {
                this.full_color_auto_media_typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public MEDIA_TYPE_CAPABILITY_ENTRY monochrome_auto_media_type
        {
            get
            {
                return this.monochrome_auto_media_typeField;
            }
            set
            {
                this.monochrome_auto_media_typeField = value;
            }
        }
    }
}
