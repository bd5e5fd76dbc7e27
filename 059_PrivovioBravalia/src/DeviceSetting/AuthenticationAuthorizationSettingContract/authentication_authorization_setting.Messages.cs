// svcutil-style message classes of the authentication_authorization_setting contract (the operations' opRequest/opResponse and their message wrappers).
namespace Privovio.Bravalia.DeviceSetting.AuthenticationAuthorizationSettingContract {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_service_informationRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", Order=0)]
        public get_service_informationRequest get_service_informationRequest;
        public get_service_informationRequest1() { }
        public get_service_informationRequest1(get_service_informationRequest get_service_informationRequest) { this.get_service_informationRequest = get_service_informationRequest; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_service_informationResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", Order=0)]
        public get_service_informationResponse get_service_informationResponse;
        public get_service_informationResponse1() { }
        public get_service_informationResponse1(get_service_informationResponse get_service_informationResponse) { this.get_service_informationResponse = get_service_informationResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting")]
    public partial class get_service_informationResponse {
        private string resultField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_authentication_authorization_configurationRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", Order=0)]
        public get_authentication_authorization_configurationRequest get_authentication_authorization_configurationRequest;
        public get_authentication_authorization_configurationRequest1() { }
        public get_authentication_authorization_configurationRequest1(get_authentication_authorization_configurationRequest get_authentication_authorization_configurationRequest) { this.get_authentication_authorization_configurationRequest = get_authentication_authorization_configurationRequest; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting")]
    public partial class get_authentication_authorization_configurationRequest {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_authentication_authorization_configurationResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", Order=0)]
        public get_authentication_authorization_configurationResponse get_authentication_authorization_configurationResponse;
        public get_authentication_authorization_configurationResponse1() { }
        public get_authentication_authorization_configurationResponse1(get_authentication_authorization_configurationResponse get_authentication_authorization_configurationResponse) { this.get_authentication_authorization_configurationResponse = get_authentication_authorization_configurationResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting")]
    public partial class get_authentication_authorization_configurationResponse {
        private string resultField;
        private AUTHENTICATION_AUTHORIZATION_SETTING_ENTRY informationField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AUTHENTICATION_AUTHORIZATION_SETTING_ENTRY information { get { return this.informationField; } set { this.informationField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class set_authentication_authorization_configurationRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", Order=0)]
        public set_authentication_authorization_configurationRequest set_authentication_authorization_configurationRequest;
        public set_authentication_authorization_configurationRequest1() { }
        public set_authentication_authorization_configurationRequest1(set_authentication_authorization_configurationRequest set_authentication_authorization_configurationRequest) { this.set_authentication_authorization_configurationRequest = set_authentication_authorization_configurationRequest; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting")]
    public partial class set_authentication_authorization_configurationRequest {
        private string typeField;
        private AUTHENTICATION_AUTHORIZATION_SETTING_ENTRY informationField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string type { get { return this.typeField; } set { this.typeField = value; } }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AUTHENTICATION_AUTHORIZATION_SETTING_ENTRY information { get { return this.informationField; } set { this.informationField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class set_authentication_authorization_configurationResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", Order=0)]
        public set_authentication_authorization_configurationResponse set_authentication_authorization_configurationResponse;
        public set_authentication_authorization_configurationResponse1() { }
        public set_authentication_authorization_configurationResponse1(set_authentication_authorization_configurationResponse set_authentication_authorization_configurationResponse) { this.set_authentication_authorization_configurationResponse = set_authentication_authorization_configurationResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting")]
    public partial class set_authentication_authorization_configurationResponse {
        private string resultField;
        private AUTHENTICATION_AUTHORIZATION_SETTING_ENTRY error_informationField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AUTHENTICATION_AUTHORIZATION_SETTING_ENTRY error_information { get { return this.error_informationField; } set { this.error_informationField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="add_group_authorization_informationRequest", WrapperNamespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", IsWrapped=true)]
    public partial class add_group_authorization_informationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("group_authorization_information")]
        public GROUP_AUTHORIZATION_INFORMATION_UPDATE_ENTRY[] add_group_authorization_informationRequest1;
        public add_group_authorization_informationRequest() { }
        public add_group_authorization_informationRequest(GROUP_AUTHORIZATION_INFORMATION_UPDATE_ENTRY[] add_group_authorization_informationRequest1) { this.add_group_authorization_informationRequest1 = add_group_authorization_informationRequest1; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class add_group_authorization_informationResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", Order=0)]
        public add_group_authorization_informationResponse add_group_authorization_informationResponse;
        public add_group_authorization_informationResponse1() { }
        public add_group_authorization_informationResponse1(add_group_authorization_informationResponse add_group_authorization_informationResponse) { this.add_group_authorization_informationResponse = add_group_authorization_informationResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting")]
    public partial class add_group_authorization_informationResponse {
        private string resultField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="update_group_authorization_informationRequest", WrapperNamespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", IsWrapped=true)]
    public partial class update_group_authorization_informationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("group_authorization_information")]
        public GROUP_AUTHORIZATION_INFORMATION_UPDATE_ENTRY[] update_group_authorization_informationRequest1;
        public update_group_authorization_informationRequest() { }
        public update_group_authorization_informationRequest(GROUP_AUTHORIZATION_INFORMATION_UPDATE_ENTRY[] update_group_authorization_informationRequest1) { this.update_group_authorization_informationRequest1 = update_group_authorization_informationRequest1; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class update_group_authorization_informationResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", Order=0)]
        public update_group_authorization_informationResponse update_group_authorization_informationResponse;
        public update_group_authorization_informationResponse1() { }
        public update_group_authorization_informationResponse1(update_group_authorization_informationResponse update_group_authorization_informationResponse) { this.update_group_authorization_informationResponse = update_group_authorization_informationResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting")]
    public partial class update_group_authorization_informationResponse {
        private string resultField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="delete_group_authorization_informationRequest", WrapperNamespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", IsWrapped=true)]
    public partial class delete_group_authorization_informationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("group_id")]
        public string[] delete_group_authorization_informationRequest1;
        public delete_group_authorization_informationRequest() { }
        public delete_group_authorization_informationRequest(string[] delete_group_authorization_informationRequest1) { this.delete_group_authorization_informationRequest1 = delete_group_authorization_informationRequest1; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class delete_group_authorization_informationResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", Order=0)]
        public delete_group_authorization_informationResponse delete_group_authorization_informationResponse;
        public delete_group_authorization_informationResponse1() { }
        public delete_group_authorization_informationResponse1(delete_group_authorization_informationResponse delete_group_authorization_informationResponse) { this.delete_group_authorization_informationResponse = delete_group_authorization_informationResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting")]
    public partial class delete_group_authorization_informationResponse {
        private string resultField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class search_group_authorization_information_by_group_idRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", Order=0)]
        public search_group_authorization_information_by_group_idRequest search_group_authorization_information_by_group_idRequest;
        public search_group_authorization_information_by_group_idRequest1() { }
        public search_group_authorization_information_by_group_idRequest1(search_group_authorization_information_by_group_idRequest search_group_authorization_information_by_group_idRequest) { this.search_group_authorization_information_by_group_idRequest = search_group_authorization_information_by_group_idRequest; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting")]
    public partial class search_group_authorization_information_by_group_idRequest {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class search_group_authorization_information_by_group_idResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", Order=0)]
        public search_group_authorization_information_by_group_idResponse search_group_authorization_information_by_group_idResponse;
        public search_group_authorization_information_by_group_idResponse1() { }
        public search_group_authorization_information_by_group_idResponse1(search_group_authorization_information_by_group_idResponse search_group_authorization_information_by_group_idResponse) { this.search_group_authorization_information_by_group_idResponse = search_group_authorization_information_by_group_idResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting")]
    public partial class search_group_authorization_information_by_group_idResponse {
        private string resultField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_group_authorization_information_countRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", Order=0)]
        public get_group_authorization_information_countRequest get_group_authorization_information_countRequest;
        public get_group_authorization_information_countRequest1() { }
        public get_group_authorization_information_countRequest1(get_group_authorization_information_countRequest get_group_authorization_information_countRequest) { this.get_group_authorization_information_countRequest = get_group_authorization_information_countRequest; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting")]
    public partial class get_group_authorization_information_countRequest {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_group_authorization_information_countResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", Order=0)]
        public get_group_authorization_information_countResponse get_group_authorization_information_countResponse;
        public get_group_authorization_information_countResponse1() { }
        public get_group_authorization_information_countResponse1(get_group_authorization_information_countResponse get_group_authorization_information_countResponse) { this.get_group_authorization_information_countResponse = get_group_authorization_information_countResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting")]
    public partial class get_group_authorization_information_countResponse {
        private string resultField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class create_group_authorization_information_enumerationRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", Order=0)]
        public create_group_authorization_information_enumerationRequest create_group_authorization_information_enumerationRequest;
        public create_group_authorization_information_enumerationRequest1() { }
        public create_group_authorization_information_enumerationRequest1(create_group_authorization_information_enumerationRequest create_group_authorization_information_enumerationRequest) { this.create_group_authorization_information_enumerationRequest = create_group_authorization_information_enumerationRequest; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting")]
    public partial class create_group_authorization_information_enumerationRequest {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class create_group_authorization_information_enumerationResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", Order=0)]
        public create_group_authorization_information_enumerationResponse create_group_authorization_information_enumerationResponse;
        public create_group_authorization_information_enumerationResponse1() { }
        public create_group_authorization_information_enumerationResponse1(create_group_authorization_information_enumerationResponse create_group_authorization_information_enumerationResponse) { this.create_group_authorization_information_enumerationResponse = create_group_authorization_information_enumerationResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting")]
    public partial class create_group_authorization_information_enumerationResponse {
        private string resultField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_group_authorization_information_listRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", Order=0)]
        public get_group_authorization_information_listRequest get_group_authorization_information_listRequest;
        public get_group_authorization_information_listRequest1() { }
        public get_group_authorization_information_listRequest1(get_group_authorization_information_listRequest get_group_authorization_information_listRequest) { this.get_group_authorization_information_listRequest = get_group_authorization_information_listRequest; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting")]
    public partial class get_group_authorization_information_listRequest {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_group_authorization_information_listResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", Order=0)]
        public get_group_authorization_information_listResponse get_group_authorization_information_listResponse;
        public get_group_authorization_information_listResponse1() { }
        public get_group_authorization_information_listResponse1(get_group_authorization_information_listResponse get_group_authorization_information_listResponse) { this.get_group_authorization_information_listResponse = get_group_authorization_information_listResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting")]
    public partial class get_group_authorization_information_listResponse {
        private string resultField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class destroy_group_authorization_information_enumerationRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", Order=0)]
        public destroy_group_authorization_information_enumerationRequest destroy_group_authorization_information_enumerationRequest;
        public destroy_group_authorization_information_enumerationRequest1() { }
        public destroy_group_authorization_information_enumerationRequest1(destroy_group_authorization_information_enumerationRequest destroy_group_authorization_information_enumerationRequest) { this.destroy_group_authorization_information_enumerationRequest = destroy_group_authorization_information_enumerationRequest; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting")]
    public partial class destroy_group_authorization_information_enumerationRequest {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class destroy_group_authorization_information_enumerationResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", Order=0)]
        public destroy_group_authorization_information_enumerationResponse destroy_group_authorization_information_enumerationResponse;
        public destroy_group_authorization_information_enumerationResponse1() { }
        public destroy_group_authorization_information_enumerationResponse1(destroy_group_authorization_information_enumerationResponse destroy_group_authorization_information_enumerationResponse) { this.destroy_group_authorization_information_enumerationResponse = destroy_group_authorization_information_enumerationResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting")]
    public partial class destroy_group_authorization_information_enumerationResponse {
        private string resultField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="add_simple_login_informationRequest", WrapperNamespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", IsWrapped=true)]
    public partial class add_simple_login_informationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("simple_login_information")]
        public SIMPLE_LOGIN_INFORMATION_ENTRY[] add_simple_login_informationRequest1;
        public add_simple_login_informationRequest() { }
        public add_simple_login_informationRequest(SIMPLE_LOGIN_INFORMATION_ENTRY[] add_simple_login_informationRequest1) { this.add_simple_login_informationRequest1 = add_simple_login_informationRequest1; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class add_simple_login_informationResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", Order=0)]
        public add_simple_login_informationResponse add_simple_login_informationResponse;
        public add_simple_login_informationResponse1() { }
        public add_simple_login_informationResponse1(add_simple_login_informationResponse add_simple_login_informationResponse) { this.add_simple_login_informationResponse = add_simple_login_informationResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting")]
    public partial class add_simple_login_informationResponse {
        private string resultField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="update_simple_login_informationRequest", WrapperNamespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", IsWrapped=true)]
    public partial class update_simple_login_informationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("simple_login_information")]
        public SIMPLE_LOGIN_INFORMATION_ENTRY[] update_simple_login_informationRequest1;
        public update_simple_login_informationRequest() { }
        public update_simple_login_informationRequest(SIMPLE_LOGIN_INFORMATION_ENTRY[] update_simple_login_informationRequest1) { this.update_simple_login_informationRequest1 = update_simple_login_informationRequest1; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class update_simple_login_informationResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", Order=0)]
        public update_simple_login_informationResponse update_simple_login_informationResponse;
        public update_simple_login_informationResponse1() { }
        public update_simple_login_informationResponse1(update_simple_login_informationResponse update_simple_login_informationResponse) { this.update_simple_login_informationResponse = update_simple_login_informationResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting")]
    public partial class update_simple_login_informationResponse {
        private string resultField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="delete_simple_login_informationRequest", WrapperNamespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", IsWrapped=true)]
    public partial class delete_simple_login_informationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("id")]
        public string[] delete_simple_login_informationRequest1;
        public delete_simple_login_informationRequest() { }
        public delete_simple_login_informationRequest(string[] delete_simple_login_informationRequest1) { this.delete_simple_login_informationRequest1 = delete_simple_login_informationRequest1; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class delete_simple_login_informationResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", Order=0)]
        public delete_simple_login_informationResponse delete_simple_login_informationResponse;
        public delete_simple_login_informationResponse1() { }
        public delete_simple_login_informationResponse1(delete_simple_login_informationResponse delete_simple_login_informationResponse) { this.delete_simple_login_informationResponse = delete_simple_login_informationResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting")]
    public partial class delete_simple_login_informationResponse {
        private string resultField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class search_simple_login_information_by_idRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", Order=0)]
        public search_simple_login_information_by_idRequest search_simple_login_information_by_idRequest;
        public search_simple_login_information_by_idRequest1() { }
        public search_simple_login_information_by_idRequest1(search_simple_login_information_by_idRequest search_simple_login_information_by_idRequest) { this.search_simple_login_information_by_idRequest = search_simple_login_information_by_idRequest; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting")]
    public partial class search_simple_login_information_by_idRequest {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class search_simple_login_information_by_idResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", Order=0)]
        public search_simple_login_information_by_idResponse search_simple_login_information_by_idResponse;
        public search_simple_login_information_by_idResponse1() { }
        public search_simple_login_information_by_idResponse1(search_simple_login_information_by_idResponse search_simple_login_information_by_idResponse) { this.search_simple_login_information_by_idResponse = search_simple_login_information_by_idResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting")]
    public partial class search_simple_login_information_by_idResponse {
        private string resultField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_simple_login_information_countRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", Order=0)]
        public get_simple_login_information_countRequest get_simple_login_information_countRequest;
        public get_simple_login_information_countRequest1() { }
        public get_simple_login_information_countRequest1(get_simple_login_information_countRequest get_simple_login_information_countRequest) { this.get_simple_login_information_countRequest = get_simple_login_information_countRequest; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting")]
    public partial class get_simple_login_information_countRequest {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_simple_login_information_countResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", Order=0)]
        public get_simple_login_information_countResponse get_simple_login_information_countResponse;
        public get_simple_login_information_countResponse1() { }
        public get_simple_login_information_countResponse1(get_simple_login_information_countResponse get_simple_login_information_countResponse) { this.get_simple_login_information_countResponse = get_simple_login_information_countResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting")]
    public partial class get_simple_login_information_countResponse {
        private string resultField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class create_simple_login_information_enumerationRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", Order=0)]
        public create_simple_login_information_enumerationRequest create_simple_login_information_enumerationRequest;
        public create_simple_login_information_enumerationRequest1() { }
        public create_simple_login_information_enumerationRequest1(create_simple_login_information_enumerationRequest create_simple_login_information_enumerationRequest) { this.create_simple_login_information_enumerationRequest = create_simple_login_information_enumerationRequest; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting")]
    public partial class create_simple_login_information_enumerationRequest {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class create_simple_login_information_enumerationResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", Order=0)]
        public create_simple_login_information_enumerationResponse create_simple_login_information_enumerationResponse;
        public create_simple_login_information_enumerationResponse1() { }
        public create_simple_login_information_enumerationResponse1(create_simple_login_information_enumerationResponse create_simple_login_information_enumerationResponse) { this.create_simple_login_information_enumerationResponse = create_simple_login_information_enumerationResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting")]
    public partial class create_simple_login_information_enumerationResponse {
        private string resultField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_simple_login_information_listRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", Order=0)]
        public get_simple_login_information_listRequest get_simple_login_information_listRequest;
        public get_simple_login_information_listRequest1() { }
        public get_simple_login_information_listRequest1(get_simple_login_information_listRequest get_simple_login_information_listRequest) { this.get_simple_login_information_listRequest = get_simple_login_information_listRequest; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting")]
    public partial class get_simple_login_information_listRequest {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_simple_login_information_listResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", Order=0)]
        public get_simple_login_information_listResponse get_simple_login_information_listResponse;
        public get_simple_login_information_listResponse1() { }
        public get_simple_login_information_listResponse1(get_simple_login_information_listResponse get_simple_login_information_listResponse) { this.get_simple_login_information_listResponse = get_simple_login_information_listResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting")]
    public partial class get_simple_login_information_listResponse {
        private string resultField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class destroy_simple_login_information_enumerationRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", Order=0)]
        public destroy_simple_login_information_enumerationRequest destroy_simple_login_information_enumerationRequest;
        public destroy_simple_login_information_enumerationRequest1() { }
        public destroy_simple_login_information_enumerationRequest1(destroy_simple_login_information_enumerationRequest destroy_simple_login_information_enumerationRequest) { this.destroy_simple_login_information_enumerationRequest = destroy_simple_login_information_enumerationRequest; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting")]
    public partial class destroy_simple_login_information_enumerationRequest {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class destroy_simple_login_information_enumerationResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting", Order=0)]
        public destroy_simple_login_information_enumerationResponse destroy_simple_login_information_enumerationResponse;
        public destroy_simple_login_information_enumerationResponse1() { }
        public destroy_simple_login_information_enumerationResponse1(destroy_simple_login_information_enumerationResponse destroy_simple_login_information_enumerationResponse) { this.destroy_simple_login_information_enumerationResponse = destroy_simple_login_information_enumerationResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting")]
    public partial class destroy_simple_login_information_enumerationResponse {
        private string resultField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting")]
    public partial class AUTHENTICATION_AUTHORIZATION_SETTING_ENTRY {
        private USER_AUTHENTICATION_SETTING_ENTRY user_authentication_settingField;
        private EACH_FUNCTION_LOGIN_SETTING_ENTRY each_function_login_settingField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public USER_AUTHENTICATION_SETTING_ENTRY user_authentication_setting { get { return this.user_authentication_settingField; } set { this.user_authentication_settingField = value; } }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public EACH_FUNCTION_LOGIN_SETTING_ENTRY each_function_login_setting { get { return this.each_function_login_settingField; } set { this.each_function_login_settingField = value; } }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting")]
    public partial class USER_AUTHENTICATION_SETTING_ENTRY {
        private string pin_loginField;
        private string ic_card_login_methodField;
        private string keybord_loginField;
        private string job_authorization_modeField;
        private NETWORK_AUTHENTICATION_SETTING_ENTRY network_authentication_settingField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string pin_login { get { return this.pin_loginField; } set { this.pin_loginField = value; } }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ic_card_login_method { get { return this.ic_card_login_methodField; } set { this.ic_card_login_methodField = value; } }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string keybord_login { get { return this.keybord_loginField; } set { this.keybord_loginField = value; } }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string job_authorization_mode { get { return this.job_authorization_modeField; } set { this.job_authorization_modeField = value; } }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public NETWORK_AUTHENTICATION_SETTING_ENTRY network_authentication_setting { get { return this.network_authentication_settingField; } set { this.network_authentication_settingField = value; } }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting")]
    public partial class NETWORK_AUTHENTICATION_SETTING_ENTRY {
        private SERVER_CERTIFICATE_VALIDATION_SETTING_ENTRY certificate_validation_settingField;
        private string http_certificate_validation_modeField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SERVER_CERTIFICATE_VALIDATION_SETTING_ENTRY certificate_validation_setting { get { return this.certificate_validation_settingField; } set { this.certificate_validation_settingField = value; } }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string http_certificate_validation_mode { get { return this.http_certificate_validation_modeField; } set { this.http_certificate_validation_modeField = value; } }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting")]
    public partial class SERVER_CERTIFICATE_VALIDATION_SETTING_ENTRY {
        private string[] certificate_signingField;
        private string certificate_verificationField;
        [System.Xml.Serialization.XmlElementAttribute("certificate_signing", Order=0)]
        public string[] certificate_signing { get { return this.certificate_signingField; } set { this.certificate_signingField = value; } }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string certificate_verification { get { return this.certificate_verificationField; } set { this.certificate_verificationField = value; } }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting")]
    public partial class EACH_FUNCTION_LOGIN_SETTING_ENTRY {
        private GUEST_USER_SETTING_ENTRY guest2_user_settingField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GUEST_USER_SETTING_ENTRY guest2_user_setting { get { return this.guest2_user_settingField; } set { this.guest2_user_settingField = value; } }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/authentication_authorization_setting")]
    public partial class GUEST_USER_SETTING_ENTRY {
        private JOB_AUTHORIZATION_ENTRY job_authorizationField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public JOB_AUTHORIZATION_ENTRY job_authorization { get { return this.job_authorizationField; } set { this.job_authorizationField = value; } }
    }
}
