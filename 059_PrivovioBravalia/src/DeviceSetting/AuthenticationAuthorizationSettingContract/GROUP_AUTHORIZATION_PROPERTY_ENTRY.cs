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
    public class GROUP_AUTHORIZATION_PROPERTY_ENTRY {
        
        private uint group_idField;
        
        private string group_nameField;
        
        private string access_levelField;
        
        private JOB_AUTHORIZATION_ENTRY job_authorizationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public uint group_id {
            get {
                return this.group_idField;
            }
            set {
                this.group_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string group_name {
            get {
                return this.group_nameField;
            }
            set {
                this.group_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string access_level {
            get {
                return this.access_levelField;
            }
            set {
                this.access_levelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public JOB_AUTHORIZATION_ENTRY job_authorization {
            get {
                return this.job_authorizationField;
            }
            set {
                this.job_authorizationField = value;
            }
        }
    }
}
