namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class CASSETTE_GROUP_SETTING_CAPABILITY_ENTRY {
        
        private CASSETTE_TYPE_CAPABILITY_ENTRY group_settingField;
        
        private int max_occurrenceField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CASSETTE_TYPE_CAPABILITY_ENTRY group_setting {
            get {
                return this.group_settingField;
            }
            set {
                this.group_settingField = value;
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
