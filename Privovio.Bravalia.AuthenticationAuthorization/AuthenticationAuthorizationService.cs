// Web Reference (wsdl.exe style) of the device's authentication_authorization service: login_system only, the one operation its callers use.
namespace Privovio.Bravalia.AuthenticationAuthorization {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="authentication_authorization", Namespace="http://www.cydalio.com/ws/km-wsdl/security/authentication_authorization")]
    public partial class AuthenticationAuthorizationService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public AuthenticationAuthorizationService() {
            ApplicationConfiguration.Keep();
            string urlSetting = System.Configuration.ConfigurationManager.AppSettings["Privovio.Bravalia.AuthenticationAuthorization.AuthenticationAuthorizationService"];
            if ((urlSetting != null)) {
                this.Url = urlSetting;
            }
            else {
                this.Url = "http://127.0.0.1:9090/ws/km-wsdl/security/authentication_authorization";
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.cydalio.com/ws/km-wsdl/security/authentication_authorization/login_system", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("login_systemResponse", Namespace="http://www.cydalio.com/ws/km-wsdl/security/authentication_authorization")]
        public login_systemResponse login_system([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/security/authentication_authorization")] login_systemRequest login_systemRequest) {
            object[] results = this.Invoke("login_system", new object[] {
                        login_systemRequest});
            return ((login_systemResponse)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/security/authentication_authorization")]
    public partial class login_systemRequest {
        
        private string useridField;
        
        private string passwordField;
        
        private AUTHENTICATION_TYPE authentication_methodField;
        
        private bool authentication_methodFieldSpecified;
        
        /// <remarks/>
        public string userid {
            get { return this.useridField; }
            set { this.useridField = value; }
        }
        
        /// <remarks/>
        public string password {
            get { return this.passwordField; }
            set { this.passwordField = value; }
        }
        
        /// <remarks/>
        public AUTHENTICATION_TYPE authentication_method {
            get { return this.authentication_methodField; }
            set { this.authentication_methodField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool authentication_methodSpecified {
            get { return this.authentication_methodFieldSpecified; }
            set { this.authentication_methodFieldSpecified = value; }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/security/authentication_authorization")]
    public partial class login_systemResponse {
        
        private USERTOKEN_ENTRY usertokenField;
        
        private RESULT_CODE_TYPE resultField;
        
        /// <remarks/>
        public USERTOKEN_ENTRY usertoken {
            get { return this.usertokenField; }
            set { this.usertokenField = value; }
        }
        
        /// <remarks/>
        public RESULT_CODE_TYPE result {
            get { return this.resultField; }
            set { this.resultField = value; }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/security/authentication_authorization")]
    public partial class USERTOKEN_ENTRY {
        
        private string encodeField;
        
        private string tokenField;
        
        /// <remarks/>
        public string encode {
            get { return this.encodeField; }
            set { this.encodeField = value; }
        }
        
        /// <remarks/>
        public string token {
            get { return this.tokenField; }
            set { this.tokenField = value; }
        }
    }
    
    /// <remarks/>
    /// <remarks>The callers name the two methods differently; the extra names are aliases of the two wire values.</remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/security/authentication_authorization")]
    public enum AUTHENTICATION_TYPE {
        
        /// <remarks/>
        LOCAL_AUTHENTICATION,
        
        /// <remarks/>
        NETWORK_AUTHENTICATION,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()] LOCAL = LOCAL_AUTHENTICATION,
        [System.Xml.Serialization.XmlIgnoreAttribute()] AUTH_LOCAL = LOCAL_AUTHENTICATION,
        [System.Xml.Serialization.XmlIgnoreAttribute()] NETWORK = NETWORK_AUTHENTICATION,
        [System.Xml.Serialization.XmlIgnoreAttribute()] AUTH_OTHER = NETWORK_AUTHENTICATION,
        [System.Xml.Serialization.XmlIgnoreAttribute()] REMOTE_AUTHENTICATION = NETWORK_AUTHENTICATION,
        [System.Xml.Serialization.XmlIgnoreAttribute()] OPERATE_AUTHORITY = NETWORK_AUTHENTICATION,
    }
    
    /// <remarks/>
    /// <remarks>RESULT_CODE_SUCCESS and RESULT_CODE_OK are the callers' names of SUCCESS.</remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/security/authentication_authorization")]
    public enum RESULT_CODE_TYPE {
        
        /// <remarks/>
        SUCCESS,
        
        /// <remarks/>
        OUT_OF_LOGIN_SESSION_ERROR,
        
        /// <remarks/>
        INTERNAL_ERROR,
        
        /// <remarks/>
        INVALID_PASSWORD_OR_USERID_ERROR,
        
        /// <remarks/>
        INVALID_USERID_ERROR,
        
        /// <remarks/>
        INVALID_PASSWORD_ERROR,
        
        /// <remarks/>
        INVALID_AUTHENTICATION_TYPE_ERROR,
        
        /// <remarks/>
        INVALID_TOKEN_ERROR,
        
        /// <remarks/>
        NOT_SUPPORTED_ERROR,
        
        /// <remarks/>
        ACCOUNT_LOCKOUT_ERROR,
        
        /// <remarks/>
        DEEP_SLEEP_NOW_ERROR,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()] RESULT_CODE_SUCCESS = SUCCESS,
        [System.Xml.Serialization.XmlIgnoreAttribute()] RESULT_CODE_OK = SUCCESS,
    }
}
