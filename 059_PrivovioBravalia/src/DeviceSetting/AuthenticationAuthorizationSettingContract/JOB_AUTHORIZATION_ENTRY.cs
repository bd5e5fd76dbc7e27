using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;
namespace Privovio.Bravalia.DeviceSetting.AuthenticationAuthorizationSettingContract
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_sett" +
        "ing")]
    public class JOB_AUTHORIZATION_ENTRY {
        
        private string print_black_and_whiteField;
        
        private string print_full_colorField;
        
        private string copy_black_and_whiteField;
        
        private string copy_single_colorField;
        
        private string copy_full_colorField;
        
        private string sendField;
        
        private string fax_sendField;
        
        private string storing_in_boxField;
        
        private string storing_in_memoryField;
        
        private string copy_print_duplexField;
        
        private string copy_print_combineField;
        
        private string copy_print_ecoprintField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string print_black_and_white {
            get {
                return this.print_black_and_whiteField;
            }
            set {
                this.print_black_and_whiteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string print_full_color {
            get {
                return this.print_full_colorField;
            }
            set {
                this.print_full_colorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string copy_black_and_white {
            get {
                return this.copy_black_and_whiteField;
            }
            set {
                this.copy_black_and_whiteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string copy_single_color {
            get {
                return this.copy_single_colorField;
            }
            set {
                this.copy_single_colorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string copy_full_color {
            get {
                return this.copy_full_colorField;
            }
            set {
                this.copy_full_colorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string send {
            get {
                return this.sendField;
            }
            set {
                this.sendField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string fax_send {
            get {
                return this.fax_sendField;
            }
            set {
                this.fax_sendField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public string storing_in_box {
            get {
                return this.storing_in_boxField;
            }
            set {
                this.storing_in_boxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public string storing_in_memory {
            get {
                return this.storing_in_memoryField;
            }
            set {
                this.storing_in_memoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public string copy_print_duplex {
            get {
                return this.copy_print_duplexField;
            }
            set {
                this.copy_print_duplexField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public string copy_print_combine {
            get {
                return this.copy_print_combineField;
            }
            set {
                this.copy_print_combineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public string copy_print_ecoprint {
            get {
                return this.copy_print_ecoprintField;
            }
            set {
                this.copy_print_ecoprintField = value;
            }
        }
    }
}
