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
    public class SIMPLE_LOGIN_INFORMATION_ENTRY {
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private string nameField;
        
        private string iconField;
        
        private string authentication_modeField;
        
        private string password_input_modeField;
        
        private LOCAL_USER_SIMPLE_LOGIN_SETTING_ENTRY local_user_settingField;
        
        private NETWORK_USER_SIMPLE_LOGIN_SETTING_ENTRY network_user_settingField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string icon {
            get {
                return this.iconField;
            }
            set {
                this.iconField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string authentication_mode {
            get {
                return this.authentication_modeField;
            }
            set {
                this.authentication_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string password_input_mode {
            get {
                return this.password_input_modeField;
            }
            set {
                this.password_input_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public LOCAL_USER_SIMPLE_LOGIN_SETTING_ENTRY local_user_setting {
            get {
                return this.local_user_settingField;
            }
            set {
                this.local_user_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public NETWORK_USER_SIMPLE_LOGIN_SETTING_ENTRY network_user_setting {
            get {
                return this.network_user_settingField;
            }
            set {
                this.network_user_settingField = value;
            }
        }
    }
}
