namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public class MONTH_SETTING_ENTRY {
        
        private string januaryField;
        
        private string februaryField;
        
        private string marchField;
        
        private string aprilField;
        
        private string mayField;
        
        private string juneField;
        
        private string julyField;
        
        private string augustField;
        
        private string septemberField;
        
        private string octoberField;
        
        private string novemberField;
        
        private string decemberField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string january {
            get {
                return this.januaryField;
            }
            set {
                this.januaryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string february {
            get {
                return this.februaryField;
            }
            set {
                this.februaryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string march {
            get {
                return this.marchField;
            }
            set {
                this.marchField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string april {
            get {
                return this.aprilField;
            }
            set {
                this.aprilField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string may {
            get {
                return this.mayField;
            }
            set {
                this.mayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string june {
            get {
                return this.juneField;
            }
            set {
                this.juneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string july {
            get {
                return this.julyField;
            }
            set {
                this.julyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string august {
            get {
                return this.augustField;
            }
            set {
                this.augustField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string september {
            get {
                return this.septemberField;
            }
            set {
                this.septemberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string october {
            get {
                return this.octoberField;
            }
            set {
                this.octoberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string november {
            get {
                return this.novemberField;
            }
            set {
                this.novemberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string december {
            get {
                return this.decemberField;
            }
            set {
                this.decemberField = value;
            }
        }
    }
}
