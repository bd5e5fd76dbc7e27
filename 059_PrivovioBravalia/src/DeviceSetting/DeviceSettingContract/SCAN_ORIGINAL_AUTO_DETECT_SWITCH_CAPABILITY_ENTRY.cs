namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract
{
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class SCAN_ORIGINAL_AUTO_DETECT_SWITCH_CAPABILITY_ENTRY
    {
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY _11_x_15Field;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY folioField;
        
        private A6_HAGAKI_TYPE_CAPABILITY_ENTRY a6_hagakiField;
        
        private LEGAL_OFICIO2_216_X_340_TYPE_CAPABILITY_ENTRY legal_oficio2_216_x_340Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY _11_x_15
        {
            get
            {
                return this._11_x_15Field;
            }
            set
            {
                this._11_x_15Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY folio
        {
            get
            {
                return this.folioField;
            }
            set
            {
                this.folioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public A6_HAGAKI_TYPE_CAPABILITY_ENTRY a6_hagaki
        {
            get
            {
                return this.a6_hagakiField;
            }
            set
            {
                this.a6_hagakiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public LEGAL_OFICIO2_216_X_340_TYPE_CAPABILITY_ENTRY legal_oficio2_216_x_340
        {
            get
            {
                return this.legal_oficio2_216_x_340Field;
            }
            set
            {
                this.legal_oficio2_216_x_340Field = value;
            }
        }
    }
}
