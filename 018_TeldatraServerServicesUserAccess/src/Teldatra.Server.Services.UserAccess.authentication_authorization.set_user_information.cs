namespace Teldatra.Server.Services.UserAccess {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    public class set_user_informationRequest {
        
        private WRITEABLE_USER_INFORMATION_ENTRY informationField;
        
        private USER_TOKEN_ENTRY user_tokenField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public WRITEABLE_USER_INFORMATION_ENTRY information {
            get {
                return this.informationField;
            }
            set {
                this.informationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public USER_TOKEN_ENTRY user_token {
            get {
                return this.user_tokenField;
            }
            set {
                this.user_tokenField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    public class set_user_informationResponse {
        
        private string resultField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }
}
