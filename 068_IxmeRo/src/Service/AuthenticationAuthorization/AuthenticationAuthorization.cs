namespace IxmeRo.Service.AuthenticationAuthorization {
    // ※〔参照：KATANA for KM-WSDL_ SOAP (Japanese)_JA_ver005B〕87ページ～
    // 　認証認可サービス「AuthenticationAuthorization.cs(当クラス)」の内部クラスについて見てみる

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/security/authentication_authorization")]
    /// <summary>
    /// 服内部クラス
    /// </summary>
    public class login_systemRequest {
        
        private string useridField;
        
        private string passwordField;
        
        private string authentication_methodField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string userid {
            get {
                return this.useridField;
            }
            set {
                this.useridField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string authentication_method {
            get {
                return this.authentication_methodField;
            }
            set {
                this.authentication_methodField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/security/authentication_authorization")]
    /// <summary>
    /// 服内部クラス
    /// </summary>
    public class login_systemResponse {
        
        private USERTOKEN_ENTRY usertokenField;
        
        private string resultField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public USERTOKEN_ENTRY usertoken {
            get {
                return this.usertokenField;
            }
            set {
                this.usertokenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class get_service_informationRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/security/authentication_authorization", Order=0)]
        public IxmeRo.Service.AuthenticationAuthorization.get_service_informationRequest get_service_informationRequest;
        
        public get_service_informationRequest1() {
        }
        
        public get_service_informationRequest1(IxmeRo.Service.AuthenticationAuthorization.get_service_informationRequest get_service_informationRequest) {
            this.get_service_informationRequest = get_service_informationRequest;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class get_service_informationResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/security/authentication_authorization", Order=0)]
        public IxmeRo.Service.AuthenticationAuthorization.get_service_informationResponse get_service_informationResponse;
        
        public get_service_informationResponse1() {
        }
        
        public get_service_informationResponse1(IxmeRo.Service.AuthenticationAuthorization.get_service_informationResponse get_service_informationResponse) {
            this.get_service_informationResponse = get_service_informationResponse;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class login_systemRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/security/authentication_authorization", Order=0)]
        public IxmeRo.Service.AuthenticationAuthorization.login_systemRequest login_systemRequest;
        
        public login_systemRequest1() {
        }
        
        public login_systemRequest1(IxmeRo.Service.AuthenticationAuthorization.login_systemRequest login_systemRequest) {
            this.login_systemRequest = login_systemRequest;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class login_systemResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/security/authentication_authorization", Order=0)]
        public IxmeRo.Service.AuthenticationAuthorization.login_systemResponse login_systemResponse;
        
        public login_systemResponse1() {
        }
        
        public login_systemResponse1(IxmeRo.Service.AuthenticationAuthorization.login_systemResponse login_systemResponse) {
            this.login_systemResponse = login_systemResponse;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/security/authentication_authorization")]
    public class logout_systemRequest {
        
        private USERTOKEN_ENTRY usertokenField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public USERTOKEN_ENTRY usertoken {
            get {
                return this.usertokenField;
            }
            set {
                this.usertokenField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/security/authentication_authorization")]
    public class logout_systemResponse {
        
        private string resultField;
        
        /// <remarks/>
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class logout_systemRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/security/authentication_authorization", Order=0)]
        public IxmeRo.Service.AuthenticationAuthorization.logout_systemRequest logout_systemRequest;
        
        public logout_systemRequest1() {
        }
        
        public logout_systemRequest1(IxmeRo.Service.AuthenticationAuthorization.logout_systemRequest logout_systemRequest) {
            this.logout_systemRequest = logout_systemRequest;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class logout_systemResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/security/authentication_authorization", Order=0)]
        public IxmeRo.Service.AuthenticationAuthorization.logout_systemResponse logout_systemResponse;
        
        public logout_systemResponse1() {
        }
        
        public logout_systemResponse1(IxmeRo.Service.AuthenticationAuthorization.logout_systemResponse logout_systemResponse) {
            this.logout_systemResponse = logout_systemResponse;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/security/authentication_authorization")]
    public class get_authentication_statusRequest {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/security/authentication_authorization")]
    public class get_authentication_statusResponse {
        
        private string authentication_methodField;
        
        private string resultField;
        
        private PASSWORD_POLICY_ENTRY password_policyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string authentication_method {
            get {
                return this.authentication_methodField;
            }
            set {
                this.authentication_methodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PASSWORD_POLICY_ENTRY password_policy {
            get {
                return this.password_policyField;
            }
            set {
                this.password_policyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class get_authentication_statusRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/security/authentication_authorization", Order=0)]
        public IxmeRo.Service.AuthenticationAuthorization.get_authentication_statusRequest get_authentication_statusRequest;
        
        public get_authentication_statusRequest1() {
        }
        
        public get_authentication_statusRequest1(IxmeRo.Service.AuthenticationAuthorization.get_authentication_statusRequest get_authentication_statusRequest) {
            this.get_authentication_statusRequest = get_authentication_statusRequest;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class get_authentication_statusResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/security/authentication_authorization", Order=0)]
        public IxmeRo.Service.AuthenticationAuthorization.get_authentication_statusResponse get_authentication_statusResponse;
        
        public get_authentication_statusResponse1() {
        }
        
        public get_authentication_statusResponse1(IxmeRo.Service.AuthenticationAuthorization.get_authentication_statusResponse get_authentication_statusResponse) {
            this.get_authentication_statusResponse = get_authentication_statusResponse;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/security/authentication_authorization")]
    public class get_user_informationRequest {
        
        private USERTOKEN_ENTRY usertokenField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public USERTOKEN_ENTRY usertoken {
            get {
                return this.usertokenField;
            }
            set {
                this.usertokenField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/security/authentication_authorization")]
    public class get_user_informationResponse {
        
        private USER_INFORMATION_ENTRY user_informationField;
        
        private string resultField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public USER_INFORMATION_ENTRY user_information {
            get {
                return this.user_informationField;
            }
            set {
                this.user_informationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class get_user_informationRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/security/authentication_authorization", Order=0)]
        public IxmeRo.Service.AuthenticationAuthorization.get_user_informationRequest get_user_informationRequest;
        
        public get_user_informationRequest1() {
        }
        
        public get_user_informationRequest1(IxmeRo.Service.AuthenticationAuthorization.get_user_informationRequest get_user_informationRequest) {
            this.get_user_informationRequest = get_user_informationRequest;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class get_user_informationResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/security/authentication_authorization", Order=0)]
        public IxmeRo.Service.AuthenticationAuthorization.get_user_informationResponse get_user_informationResponse;
        
        public get_user_informationResponse1() {
        }
        
        public get_user_informationResponse1(IxmeRo.Service.AuthenticationAuthorization.get_user_informationResponse get_user_informationResponse) {
            this.get_user_informationResponse = get_user_informationResponse;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    /// <summary>
    /// クライアントクラス
    /// ※〔参照：KATANA for KM-WSDL_ SOAP (Japanese)_JA_ver005B〕
	/// 第4章 認証認可サービス 87～88ページ
	/// </summary>
    public class authentication_authorizationClient : System.ServiceModel.ClientBase<authentication_authorization>, authentication_authorization {
        
        public authentication_authorizationClient() {
        }

        public authentication_authorizationClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public authentication_authorizationClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public authentication_authorizationClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public authentication_authorizationClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        /// <summary>
        /// 工程A-2(2)
        /// </summary>
        IxmeRo.Service.AuthenticationAuthorization.get_service_informationResponse1 authentication_authorization.get_service_information(IxmeRo.Service.AuthenticationAuthorization.get_service_informationRequest1 request) {
            return base.Channel.get_service_information(request);
        }
        
        /// <summary>
        /// 工程A-2(2)
        /// </summary>
        public IxmeRo.Service.AuthenticationAuthorization.get_service_informationResponse get_service_information(IxmeRo.Service.AuthenticationAuthorization.get_service_informationRequest get_service_informationRequest) {
            IxmeRo.Service.AuthenticationAuthorization.get_service_informationRequest1 inValue = new IxmeRo.Service.AuthenticationAuthorization.get_service_informationRequest1();
            inValue.get_service_informationRequest = get_service_informationRequest;
            IxmeRo.Service.AuthenticationAuthorization.get_service_informationResponse1 retVal = ((authentication_authorization)(this)).get_service_information(inValue);
            return retVal.get_service_informationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        /// <summary>
        /// login_system()の、システム内部であらかじめ設定されたログインユーザ名とパスワードで認証する「シンプルログイン認証」
        /// 工程A-3(1)
        /// </summary>
        IxmeRo.Service.AuthenticationAuthorization.login_systemResponse1 authentication_authorization.login_system(IxmeRo.Service.AuthenticationAuthorization.login_systemRequest1 request) {
            return base.Channel.login_system(request);
        }
        
        /// <summary>
        /// login_system()の、システム内部であらかじめ設定されたログインユーザ名とパスワードで認証する「シンプルログイン認証」
        /// 工程A-3(1)
        /// </summary>
        public IxmeRo.Service.AuthenticationAuthorization.login_systemResponse login_system(IxmeRo.Service.AuthenticationAuthorization.login_systemRequest login_systemRequest) {
            IxmeRo.Service.AuthenticationAuthorization.login_systemRequest1 inValue = new IxmeRo.Service.AuthenticationAuthorization.login_systemRequest1();
            inValue.login_systemRequest = login_systemRequest;
            IxmeRo.Service.AuthenticationAuthorization.login_systemResponse1 retVal = ((authentication_authorization)(this)).login_system(inValue);
            return retVal.login_systemResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        /// <summary>
        /// 工程A-0(2)　工程A-1(2)
        /// </summary>
        IxmeRo.Service.AuthenticationAuthorization.logout_systemResponse1 authentication_authorization.logout_system(IxmeRo.Service.AuthenticationAuthorization.logout_systemRequest1 request) {
            return base.Channel.logout_system(request);
        }
        
        /// <summary>
        /// 工程A-0(2)　工程A-1(2)
        /// </summary>
        public IxmeRo.Service.AuthenticationAuthorization.logout_systemResponse logout_system(IxmeRo.Service.AuthenticationAuthorization.logout_systemRequest logout_systemRequest) {
            IxmeRo.Service.AuthenticationAuthorization.logout_systemRequest1 inValue = new IxmeRo.Service.AuthenticationAuthorization.logout_systemRequest1();
            inValue.logout_systemRequest = logout_systemRequest;
            IxmeRo.Service.AuthenticationAuthorization.logout_systemResponse1 retVal = ((authentication_authorization)(this)).logout_system(inValue);
            return retVal.logout_systemResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        /// <summary>
        /// 工程A-2(1)
        /// </summary>
        IxmeRo.Service.AuthenticationAuthorization.get_authentication_statusResponse1 authentication_authorization.get_authentication_status(IxmeRo.Service.AuthenticationAuthorization.get_authentication_statusRequest1 request) {
            return base.Channel.get_authentication_status(request);
        }
        
        /// <summary>
        /// 工程A-2(1)
        /// </summary>
        public IxmeRo.Service.AuthenticationAuthorization.get_authentication_statusResponse get_authentication_status(IxmeRo.Service.AuthenticationAuthorization.get_authentication_statusRequest get_authentication_statusRequest) {
            IxmeRo.Service.AuthenticationAuthorization.get_authentication_statusRequest1 inValue = new IxmeRo.Service.AuthenticationAuthorization.get_authentication_statusRequest1();
            inValue.get_authentication_statusRequest = get_authentication_statusRequest;
            IxmeRo.Service.AuthenticationAuthorization.get_authentication_statusResponse1 retVal = ((authentication_authorization)(this)).get_authentication_status(inValue);
            return retVal.get_authentication_statusResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        /// <summary>
        /// 工程A-3(2)
        /// </summary>
        IxmeRo.Service.AuthenticationAuthorization.get_user_informationResponse1 authentication_authorization.get_user_information(IxmeRo.Service.AuthenticationAuthorization.get_user_informationRequest1 request) {
            return base.Channel.get_user_information(request);
        }
        
        /// <summary>
        /// 工程A-3(2)
        /// </summary>
        public IxmeRo.Service.AuthenticationAuthorization.get_user_informationResponse get_user_information(IxmeRo.Service.AuthenticationAuthorization.get_user_informationRequest get_user_informationRequest) {
            IxmeRo.Service.AuthenticationAuthorization.get_user_informationRequest1 inValue = new IxmeRo.Service.AuthenticationAuthorization.get_user_informationRequest1();
            inValue.get_user_informationRequest = get_user_informationRequest;
            IxmeRo.Service.AuthenticationAuthorization.get_user_informationResponse1 retVal = ((authentication_authorization)(this)).get_user_information(inValue);
            return retVal.get_user_informationResponse;
        }
    }
}
