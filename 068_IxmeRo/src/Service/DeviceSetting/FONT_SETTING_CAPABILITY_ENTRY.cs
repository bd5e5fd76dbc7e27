namespace IxmeRo.Service.DeviceSetting {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/km-wsdl/setting/device_setting")]
    public class FONT_SETTING_CAPABILITY_ENTRY {
        
        private FONT_SIZE_TYPE_CAPABILITY_ENTRY sizeField;
        
        private FONT_STYLE_TYPE_CAPABILITY_ENTRY styleField;
        
        private FONT_TYPE_CAPABILITY_ENTRY typeField;
        
        private FONT_COLOR_TYPE_CAPABILITY_ENTRY colorField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY densityField;
        
        private FONT_BACKGROUND_TYPE_CAPABILITY_ENTRY backgroundField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY position_adjustment_left_rightField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY position_adjustment_top_bottomField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY duplex_position_alignmentField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FONT_SIZE_TYPE_CAPABILITY_ENTRY size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FONT_STYLE_TYPE_CAPABILITY_ENTRY style {
            get {
                return this.styleField;
            }
            set {
                this.styleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FONT_TYPE_CAPABILITY_ENTRY type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public FONT_COLOR_TYPE_CAPABILITY_ENTRY color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY density {
            get {
                return this.densityField;
            }
            set {
                this.densityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public FONT_BACKGROUND_TYPE_CAPABILITY_ENTRY background {
            get {
                return this.backgroundField;
            }
            set {
                this.backgroundField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY position_adjustment_left_right {
            get {
                return this.position_adjustment_left_rightField;
            }
            set {
                this.position_adjustment_left_rightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY position_adjustment_top_bottom {
            get {
                return this.position_adjustment_top_bottomField;
            }
            set {
                this.position_adjustment_top_bottomField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY duplex_position_alignment {
            get {
                return this.duplex_position_alignmentField;
            }
            set {
                this.duplex_position_alignmentField = value;
            }
        }
    }
}
