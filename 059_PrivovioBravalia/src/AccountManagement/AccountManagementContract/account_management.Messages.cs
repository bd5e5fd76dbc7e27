// svcutil-style message classes of the account_management contract (the operations' opRequest/opResponse and their message wrappers).
namespace Privovio.Bravalia.AccountManagement.AccountManagementContract {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_service_informationRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management", Order=0)]
        public get_service_informationRequest get_service_informationRequest;
        public get_service_informationRequest1() { }
        public get_service_informationRequest1(get_service_informationRequest get_service_informationRequest) { this.get_service_informationRequest = get_service_informationRequest; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_service_informationResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management", Order=0)]
        public get_service_informationResponse get_service_informationResponse;
        public get_service_informationResponse1() { }
        public get_service_informationResponse1(get_service_informationResponse get_service_informationResponse) { this.get_service_informationResponse = get_service_informationResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management")]
    public partial class get_service_informationResponse {
        private string resultField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class set_account_configurationRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management", Order=0)]
        public set_account_configurationRequest set_account_configurationRequest;
        public set_account_configurationRequest1() { }
        public set_account_configurationRequest1(set_account_configurationRequest set_account_configurationRequest) { this.set_account_configurationRequest = set_account_configurationRequest; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management")]
    public partial class set_account_configurationRequest {
        private ACCOUNT_MANAGEMENT_ENTRY account_managementField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ACCOUNT_MANAGEMENT_ENTRY account_management { get { return this.account_managementField; } set { this.account_managementField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class set_account_configurationResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management", Order=0)]
        public set_account_configurationResponse set_account_configurationResponse;
        public set_account_configurationResponse1() { }
        public set_account_configurationResponse1(set_account_configurationResponse set_account_configurationResponse) { this.set_account_configurationResponse = set_account_configurationResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management")]
    public partial class set_account_configurationResponse {
        private string resultField;
        private ACCOUNT_MANAGEMENT_ENTRY informationField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ACCOUNT_MANAGEMENT_ENTRY information { get { return this.informationField; } set { this.informationField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_account_configurationRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management", Order=0)]
        public get_account_configurationRequest get_account_configurationRequest;
        public get_account_configurationRequest1() { }
        public get_account_configurationRequest1(get_account_configurationRequest get_account_configurationRequest) { this.get_account_configurationRequest = get_account_configurationRequest; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management")]
    public partial class get_account_configurationRequest {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_account_configurationResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management", Order=0)]
        public get_account_configurationResponse get_account_configurationResponse;
        public get_account_configurationResponse1() { }
        public get_account_configurationResponse1(get_account_configurationResponse get_account_configurationResponse) { this.get_account_configurationResponse = get_account_configurationResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management")]
    public partial class get_account_configurationResponse {
        private string resultField;
        private ACCOUNT_MANAGEMENT_ENTRY account_managementField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ACCOUNT_MANAGEMENT_ENTRY account_management { get { return this.account_managementField; } set { this.account_managementField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="add_account_informationRequest", WrapperNamespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management", IsWrapped=true)]
    public partial class add_account_informationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("account_information")]
        public ACCOUNT_INFORMATION_ENTRY[] add_account_informationRequest1;
        public add_account_informationRequest() { }
        public add_account_informationRequest(ACCOUNT_INFORMATION_ENTRY[] add_account_informationRequest1) { this.add_account_informationRequest1 = add_account_informationRequest1; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class add_account_informationResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management", Order=0)]
        public add_account_informationResponse add_account_informationResponse;
        public add_account_informationResponse1() { }
        public add_account_informationResponse1(add_account_informationResponse add_account_informationResponse) { this.add_account_informationResponse = add_account_informationResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management")]
    public partial class add_account_informationResponse {
        private string resultField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="update_account_informationRequest", WrapperNamespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management", IsWrapped=true)]
    public partial class update_account_informationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("account_information")]
        public ACCOUNT_INFORMATION_ENTRY[] update_account_informationRequest1;
        public update_account_informationRequest() { }
        public update_account_informationRequest(ACCOUNT_INFORMATION_ENTRY[] update_account_informationRequest1) { this.update_account_informationRequest1 = update_account_informationRequest1; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class update_account_informationResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management", Order=0)]
        public update_account_informationResponse update_account_informationResponse;
        public update_account_informationResponse1() { }
        public update_account_informationResponse1(update_account_informationResponse update_account_informationResponse) { this.update_account_informationResponse = update_account_informationResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management")]
    public partial class update_account_informationResponse {
        private string resultField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="delete_account_informationRequest", WrapperNamespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management", IsWrapped=true)]
    public partial class delete_account_informationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("code")]
        public string[] delete_account_informationRequest1;
        public delete_account_informationRequest() { }
        public delete_account_informationRequest(string[] delete_account_informationRequest1) { this.delete_account_informationRequest1 = delete_account_informationRequest1; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class delete_account_informationResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management", Order=0)]
        public delete_account_informationResponse delete_account_informationResponse;
        public delete_account_informationResponse1() { }
        public delete_account_informationResponse1(delete_account_informationResponse delete_account_informationResponse) { this.delete_account_informationResponse = delete_account_informationResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management")]
    public partial class delete_account_informationResponse {
        private string resultField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class search_account_information_by_codeRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management", Order=0)]
        public search_account_information_by_codeRequest search_account_information_by_codeRequest;
        public search_account_information_by_codeRequest1() { }
        public search_account_information_by_codeRequest1(search_account_information_by_codeRequest search_account_information_by_codeRequest) { this.search_account_information_by_codeRequest = search_account_information_by_codeRequest; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management")]
    public partial class search_account_information_by_codeRequest {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class search_account_information_by_codeResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management", Order=0)]
        public search_account_information_by_codeResponse search_account_information_by_codeResponse;
        public search_account_information_by_codeResponse1() { }
        public search_account_information_by_codeResponse1(search_account_information_by_codeResponse search_account_information_by_codeResponse) { this.search_account_information_by_codeResponse = search_account_information_by_codeResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management")]
    public partial class search_account_information_by_codeResponse {
        private string resultField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class search_account_information_by_nameRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management", Order=0)]
        public search_account_information_by_nameRequest search_account_information_by_nameRequest;
        public search_account_information_by_nameRequest1() { }
        public search_account_information_by_nameRequest1(search_account_information_by_nameRequest search_account_information_by_nameRequest) { this.search_account_information_by_nameRequest = search_account_information_by_nameRequest; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management")]
    public partial class search_account_information_by_nameRequest {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class search_account_information_by_nameResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management", Order=0)]
        public search_account_information_by_nameResponse search_account_information_by_nameResponse;
        public search_account_information_by_nameResponse1() { }
        public search_account_information_by_nameResponse1(search_account_information_by_nameResponse search_account_information_by_nameResponse) { this.search_account_information_by_nameResponse = search_account_information_by_nameResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management")]
    public partial class search_account_information_by_nameResponse {
        private string resultField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_account_information_countRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management", Order=0)]
        public get_account_information_countRequest get_account_information_countRequest;
        public get_account_information_countRequest1() { }
        public get_account_information_countRequest1(get_account_information_countRequest get_account_information_countRequest) { this.get_account_information_countRequest = get_account_information_countRequest; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management")]
    public partial class get_account_information_countRequest {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_account_information_countResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management", Order=0)]
        public get_account_information_countResponse get_account_information_countResponse;
        public get_account_information_countResponse1() { }
        public get_account_information_countResponse1(get_account_information_countResponse get_account_information_countResponse) { this.get_account_information_countResponse = get_account_information_countResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management")]
    public partial class get_account_information_countResponse {
        private string resultField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class create_account_information_enumerationRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management", Order=0)]
        public create_account_information_enumerationRequest create_account_information_enumerationRequest;
        public create_account_information_enumerationRequest1() { }
        public create_account_information_enumerationRequest1(create_account_information_enumerationRequest create_account_information_enumerationRequest) { this.create_account_information_enumerationRequest = create_account_information_enumerationRequest; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management")]
    public partial class create_account_information_enumerationRequest {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class create_account_information_enumerationResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management", Order=0)]
        public create_account_information_enumerationResponse create_account_information_enumerationResponse;
        public create_account_information_enumerationResponse1() { }
        public create_account_information_enumerationResponse1(create_account_information_enumerationResponse create_account_information_enumerationResponse) { this.create_account_information_enumerationResponse = create_account_information_enumerationResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management")]
    public partial class create_account_information_enumerationResponse {
        private string resultField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_account_information_listRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management", Order=0)]
        public get_account_information_listRequest get_account_information_listRequest;
        public get_account_information_listRequest1() { }
        public get_account_information_listRequest1(get_account_information_listRequest get_account_information_listRequest) { this.get_account_information_listRequest = get_account_information_listRequest; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management")]
    public partial class get_account_information_listRequest {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_account_information_listResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management", Order=0)]
        public get_account_information_listResponse get_account_information_listResponse;
        public get_account_information_listResponse1() { }
        public get_account_information_listResponse1(get_account_information_listResponse get_account_information_listResponse) { this.get_account_information_listResponse = get_account_information_listResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management")]
    public partial class get_account_information_listResponse {
        private string resultField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class destroy_account_information_enumerationRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management", Order=0)]
        public destroy_account_information_enumerationRequest destroy_account_information_enumerationRequest;
        public destroy_account_information_enumerationRequest1() { }
        public destroy_account_information_enumerationRequest1(destroy_account_information_enumerationRequest destroy_account_information_enumerationRequest) { this.destroy_account_information_enumerationRequest = destroy_account_information_enumerationRequest; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management")]
    public partial class destroy_account_information_enumerationRequest {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class destroy_account_information_enumerationResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management", Order=0)]
        public destroy_account_information_enumerationResponse destroy_account_information_enumerationResponse;
        public destroy_account_information_enumerationResponse1() { }
        public destroy_account_information_enumerationResponse1(destroy_account_information_enumerationResponse destroy_account_information_enumerationResponse) { this.destroy_account_information_enumerationResponse = destroy_account_information_enumerationResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management")]
    public partial class destroy_account_information_enumerationResponse {
        private string resultField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_counterRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management", Order=0)]
        public get_counterRequest get_counterRequest;
        public get_counterRequest1() { }
        public get_counterRequest1(get_counterRequest get_counterRequest) { this.get_counterRequest = get_counterRequest; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management")]
    public partial class get_counterRequest {
        private string codeField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string code { get { return this.codeField; } set { this.codeField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_counterResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management", Order=0)]
        public get_counterResponse get_counterResponse;
        public get_counterResponse1() { }
        public get_counterResponse1(get_counterResponse get_counterResponse) { this.get_counterResponse = get_counterResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management")]
    public partial class get_counterResponse {
        private string resultField;
        private ACCOUNT_COUNTER_ENTRY[] counterField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
        [System.Xml.Serialization.XmlElementAttribute("counter", Order=1)]
        public ACCOUNT_COUNTER_ENTRY[] counter { get { return this.counterField; } set { this.counterField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class clear_counterRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management", Order=0)]
        public clear_counterRequest clear_counterRequest;
        public clear_counterRequest1() { }
        public clear_counterRequest1(clear_counterRequest clear_counterRequest) { this.clear_counterRequest = clear_counterRequest; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management")]
    public partial class clear_counterRequest {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class clear_counterResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management", Order=0)]
        public clear_counterResponse clear_counterResponse;
        public clear_counterResponse1() { }
        public clear_counterResponse1(clear_counterResponse clear_counterResponse) { this.clear_counterResponse = clear_counterResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management")]
    public partial class clear_counterResponse {
        private string resultField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class clear_all_counterRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management", Order=0)]
        public clear_all_counterRequest clear_all_counterRequest;
        public clear_all_counterRequest1() { }
        public clear_all_counterRequest1(clear_all_counterRequest clear_all_counterRequest) { this.clear_all_counterRequest = clear_all_counterRequest; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management")]
    public partial class clear_all_counterRequest {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class clear_all_counterResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management", Order=0)]
        public clear_all_counterResponse clear_all_counterResponse;
        public clear_all_counterResponse1() { }
        public clear_all_counterResponse1(clear_all_counterResponse clear_all_counterResponse) { this.clear_all_counterResponse = clear_all_counterResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management")]
    public partial class clear_all_counterResponse {
        private string resultField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class delete_all_account_informationRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management", Order=0)]
        public delete_all_account_informationRequest delete_all_account_informationRequest;
        public delete_all_account_informationRequest1() { }
        public delete_all_account_informationRequest1(delete_all_account_informationRequest delete_all_account_informationRequest) { this.delete_all_account_informationRequest = delete_all_account_informationRequest; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management")]
    public partial class delete_all_account_informationRequest {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class delete_all_account_informationResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management", Order=0)]
        public delete_all_account_informationResponse delete_all_account_informationResponse;
        public delete_all_account_informationResponse1() { }
        public delete_all_account_informationResponse1(delete_all_account_informationResponse delete_all_account_informationResponse) { this.delete_all_account_informationResponse = delete_all_account_informationResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management")]
    public partial class delete_all_account_informationResponse {
        private string resultField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/account_management")]
    public partial class import_accountRequest {
    }
}
