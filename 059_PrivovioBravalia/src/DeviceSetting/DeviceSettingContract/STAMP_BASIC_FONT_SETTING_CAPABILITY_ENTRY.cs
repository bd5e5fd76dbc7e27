namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class STAMP_BASIC_FONT_SETTING_CAPABILITY_ENTRY {
        
        private FONT_TYPE_CAPABILITY_ENTRY typeField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY size1Field;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY size2Field;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY size3Field;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FONT_TYPE_CAPABILITY_ENTRY type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY size1 {
            get {
                return this.size1Field;
            }
            set {
                this.size1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY size2 {
            get {
                return this.size2Field;
            }
            set {
                this.size2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY size3 {
            get {
                return this.size3Field;
            }
            set {
                this.size3Field = value;
            }
        }
    }
}
