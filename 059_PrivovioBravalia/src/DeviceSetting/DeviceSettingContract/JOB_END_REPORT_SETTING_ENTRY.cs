namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class JOB_END_REPORT_SETTING_ENTRY {
        
        private string attached_sending_image_settingField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string attached_sending_image_setting {
            get {
                return this.attached_sending_image_settingField;
            }
            set {
                this.attached_sending_image_settingField = value;
            }
        }
    }
}
