namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class CASSETTE_MEDIA_INFORMATION_CAPABILITY_ENTRY {
        
        private CASSETTE_TYPE_CAPABILITY_ENTRY cassette_typeField;
        
        private MEDIA_SIZE_TYPE_CAPABILITY_ENTRY media_sizeField;
        
        private MEDIA_TYPE_CAPABILITY_ENTRY media_typeField;
        
        private CUSTOM_MEDIA_SIZE_CAPABILITY_ENTRY custom_inputField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CASSETTE_TYPE_CAPABILITY_ENTRY cassette_type {
            get {
                return this.cassette_typeField;
            }
            set {
                this.cassette_typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public MEDIA_SIZE_TYPE_CAPABILITY_ENTRY media_size {
            get {
                return this.media_sizeField;
            }
            set {
                this.media_sizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public MEDIA_TYPE_CAPABILITY_ENTRY media_type {
            get {
                return this.media_typeField;
            }
            set {
                this.media_typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CUSTOM_MEDIA_SIZE_CAPABILITY_ENTRY custom_input {
            get {
                return this.custom_inputField;
            }
            set {
                this.custom_inputField = value;
            }
        }
    }
}
