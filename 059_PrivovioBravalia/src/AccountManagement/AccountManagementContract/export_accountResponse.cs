using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;
namespace Privovio.Bravalia.AccountManagement.AccountManagementContract
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management")]
    public class export_accountResponse {
        
        private string resultField;
        
        private int progressField;
        
        private bool progressFieldSpecified;
        
        private ACCOUNT_MANAGEMENT_ENTRY account_managementField;
        
        private ACCOUNT_INFORMATION_ENTRY[] account_informationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public int progress {
            get {
                return this.progressField;
            }
            set {
                this.progressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool progressSpecified {
            get {
                return this.progressFieldSpecified;
            }
            set {
                this.progressFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public ACCOUNT_MANAGEMENT_ENTRY account_management {
            get {
                return this.account_managementField;
            }
            set {
                this.account_managementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("account_information", Order = 3)]
        public ACCOUNT_INFORMATION_ENTRY[] account_information {
            get {
                return this.account_informationField;
            }
            set {
                this.account_informationField = value;
            }
        }
    }
    
}
