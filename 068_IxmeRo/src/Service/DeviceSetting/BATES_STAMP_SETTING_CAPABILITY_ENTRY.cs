namespace IxmeRo.Service.DeviceSetting {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/km-wsdl/setting/device_setting")]
    public class BATES_STAMP_SETTING_CAPABILITY_ENTRY {
        
        private STAMP_BASIC_SETTING_CAPABILITY_ENTRY basic_settingField;
        
        private BATES_STAMP_CAPABILITY_ENTRY print_job_stamp_settingField;
        
        private BATES_STAMP_CAPABILITY_ENTRY send_job_stamp_settingField;
        
        private BATES_STAMP_CAPABILITY_ENTRY store_job_stamp_settingField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public STAMP_BASIC_SETTING_CAPABILITY_ENTRY basic_setting {
            get {
                return this.basic_settingField;
            }
            set {
                this.basic_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BATES_STAMP_CAPABILITY_ENTRY print_job_stamp_setting {
            get {
                return this.print_job_stamp_settingField;
            }
            set {
                this.print_job_stamp_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public BATES_STAMP_CAPABILITY_ENTRY send_job_stamp_setting {
            get {
                return this.send_job_stamp_settingField;
            }
            set {
                this.send_job_stamp_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public BATES_STAMP_CAPABILITY_ENTRY store_job_stamp_setting {
            get {
                return this.store_job_stamp_settingField;
            }
            set {
                this.store_job_stamp_settingField = value;
            }
        }
    }
}
