namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class ENCRYPTION_PDF_CAPABILITY_ENTRY {
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY open_password_modeField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY print_password_modeField;
        
        private ENCRYPTION_PDF_LEVEL_TYPE_CAPABILITY_ENTRY encryption_levelField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY document_passwordField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY access_passwordField;
        
        private ENCRYPT_PDF_PRINTING_ALLOWED_TYPE_CAPABILITY_ENTRY print_permit_40bitField;
        
        private ENCRYPT_PDF_PRINTING_ALLOWED_TYPE_CAPABILITY_ENTRY print_permit_128bitField;
        
        private ENCRYPT_PDF_CHANGES_ALLOWED_TYPE_CAPABILITY_ENTRY edit_permit_40bitField;
        
        private ENCRYPT_PDF_CHANGES_ALLOWED_TYPE_CAPABILITY_ENTRY edit_permit_128bitField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY copy_accessibility_40bitField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY copy_accessibility_128bitField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY open_password_mode {
            get {
                return this.open_password_modeField;
            }
            set {
                this.open_password_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY print_password_mode {
            get {
                return this.print_password_modeField;
            }
            set {
                this.print_password_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ENCRYPTION_PDF_LEVEL_TYPE_CAPABILITY_ENTRY encryption_level {
            get {
                return this.encryption_levelField;
            }
            set {
                this.encryption_levelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY document_password {
            get {
                return this.document_passwordField;
            }
            set {
                this.document_passwordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY access_password {
            get {
                return this.access_passwordField;
            }
            set {
                this.access_passwordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ENCRYPT_PDF_PRINTING_ALLOWED_TYPE_CAPABILITY_ENTRY print_permit_40bit {
            get {
                return this.print_permit_40bitField;
            }
            set {
                this.print_permit_40bitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ENCRYPT_PDF_PRINTING_ALLOWED_TYPE_CAPABILITY_ENTRY print_permit_128bit {
            get {
                return this.print_permit_128bitField;
            }
            set {
                this.print_permit_128bitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ENCRYPT_PDF_CHANGES_ALLOWED_TYPE_CAPABILITY_ENTRY edit_permit_40bit {
            get {
                return this.edit_permit_40bitField;
            }
            set {
                this.edit_permit_40bitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ENCRYPT_PDF_CHANGES_ALLOWED_TYPE_CAPABILITY_ENTRY edit_permit_128bit {
            get {
                return this.edit_permit_128bitField;
            }
            set {
                this.edit_permit_128bitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY copy_accessibility_40bit {
            get {
                return this.copy_accessibility_40bitField;
            }
            set {
                this.copy_accessibility_40bitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public ON_OFF_TYPE_CAPABILITY_ENTRY copy_accessibility_128bit {
            get {
                return this.copy_accessibility_128bitField;
            }
            set {
                this.copy_accessibility_128bitField = value;
            }
        }
    }
}
