namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class COVER_PAGE_CAPABILITY_ENTRY {
        
        private CASSETTE_TYPE_CAPABILITY_ENTRY cover_page_cassetteField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CASSETTE_TYPE_CAPABILITY_ENTRY cover_page_cassette {
            get {
                return this.cover_page_cassetteField;
            }
            set {
                this.cover_page_cassetteField = value;
            }
        }
    }
}
