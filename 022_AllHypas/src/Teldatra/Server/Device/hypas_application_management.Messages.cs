// Message and data classes of the hypas_application_management contract that hypas_application_management.cs declares and
// hypas_application_managementClient.cs calls (svcutil form; members as the HyPAS controllers read and write them).
namespace Teldatra.Server.Device
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management")]
    public partial class get_service_informationRequest
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management")]
    public partial class get_service_informationResponse
    {
        private RESULT_CODE_TYPE resultField;
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public RESULT_CODE_TYPE result { get { return this.resultField; } set { this.resultField = value; } }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class get_service_informationRequest1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management", Order = 0)]
        public get_service_informationRequest get_service_informationRequest;
        public get_service_informationRequest1() { }
        public get_service_informationRequest1(get_service_informationRequest get_service_informationRequest) { this.get_service_informationRequest = get_service_informationRequest; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class get_service_informationResponse1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management", Order = 0)]
        public get_service_informationResponse get_service_informationResponse;
        public get_service_informationResponse1() { }
        public get_service_informationResponse1(get_service_informationResponse get_service_informationResponse) { this.get_service_informationResponse = get_service_informationResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management")]
    public partial class install_hypas_applicationRequest
    {
        private BINARY_DATA_TYPE application_dataField;
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public BINARY_DATA_TYPE application_data { get { return this.application_dataField; } set { this.application_dataField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management")]
    public partial class install_hypas_applicationResponse
    {
        private RESULT_CODE_TYPE resultField;
        private int idField;
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public RESULT_CODE_TYPE result { get { return this.resultField; } set { this.resultField = value; } }
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public int id { get { return this.idField; } set { this.idField = value; } }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class install_hypas_applicationRequest1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management", Order = 0)]
        public install_hypas_applicationRequest install_hypas_applicationRequest;
        public install_hypas_applicationRequest1() { }
        public install_hypas_applicationRequest1(install_hypas_applicationRequest install_hypas_applicationRequest) { this.install_hypas_applicationRequest = install_hypas_applicationRequest; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class install_hypas_applicationResponse1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management", Order = 0)]
        public install_hypas_applicationResponse install_hypas_applicationResponse;
        public install_hypas_applicationResponse1() { }
        public install_hypas_applicationResponse1(install_hypas_applicationResponse install_hypas_applicationResponse) { this.install_hypas_applicationResponse = install_hypas_applicationResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management")]
    public partial class check_hypas_application_install_statusRequest
    {
        private int idField;
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public int id { get { return this.idField; } set { this.idField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management")]
    public partial class check_hypas_application_install_statusResponse
    {
        private RESULT_CODE_TYPE resultField;
        private INSTALL_STATUS_TYPE install_statusField;
        private string application_numberField;
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public RESULT_CODE_TYPE result { get { return this.resultField; } set { this.resultField = value; } }
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public INSTALL_STATUS_TYPE install_status { get { return this.install_statusField; } set { this.install_statusField = value; } }
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string application_number { get { return this.application_numberField; } set { this.application_numberField = value; } }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class check_hypas_application_install_statusRequest1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management", Order = 0)]
        public check_hypas_application_install_statusRequest check_hypas_application_install_statusRequest;
        public check_hypas_application_install_statusRequest1() { }
        public check_hypas_application_install_statusRequest1(check_hypas_application_install_statusRequest check_hypas_application_install_statusRequest) { this.check_hypas_application_install_statusRequest = check_hypas_application_install_statusRequest; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class check_hypas_application_install_statusResponse1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management", Order = 0)]
        public check_hypas_application_install_statusResponse check_hypas_application_install_statusResponse;
        public check_hypas_application_install_statusResponse1() { }
        public check_hypas_application_install_statusResponse1(check_hypas_application_install_statusResponse check_hypas_application_install_statusResponse) { this.check_hypas_application_install_statusResponse = check_hypas_application_install_statusResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management")]
    public partial class get_hypas_application_countRequest
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management")]
    public partial class get_hypas_application_countResponse
    {
        private RESULT_CODE_TYPE resultField;
        private int countField;
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public RESULT_CODE_TYPE result { get { return this.resultField; } set { this.resultField = value; } }
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public int count { get { return this.countField; } set { this.countField = value; } }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class get_hypas_application_countRequest1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management", Order = 0)]
        public get_hypas_application_countRequest get_hypas_application_countRequest;
        public get_hypas_application_countRequest1() { }
        public get_hypas_application_countRequest1(get_hypas_application_countRequest get_hypas_application_countRequest) { this.get_hypas_application_countRequest = get_hypas_application_countRequest; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class get_hypas_application_countResponse1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management", Order = 0)]
        public get_hypas_application_countResponse get_hypas_application_countResponse;
        public get_hypas_application_countResponse1() { }
        public get_hypas_application_countResponse1(get_hypas_application_countResponse get_hypas_application_countResponse) { this.get_hypas_application_countResponse = get_hypas_application_countResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management")]
    public partial class create_hypas_application_enumerationRequest
    {
        private int numberField;
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public int number { get { return this.numberField; } set { this.numberField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management")]
    public partial class create_hypas_application_enumerationResponse
    {
        private RESULT_CODE_TYPE resultField;
        private string enumerationField;
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public RESULT_CODE_TYPE result { get { return this.resultField; } set { this.resultField = value; } }
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string enumeration { get { return this.enumerationField; } set { this.enumerationField = value; } }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class create_hypas_application_enumerationRequest1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management", Order = 0)]
        public create_hypas_application_enumerationRequest create_hypas_application_enumerationRequest;
        public create_hypas_application_enumerationRequest1() { }
        public create_hypas_application_enumerationRequest1(create_hypas_application_enumerationRequest create_hypas_application_enumerationRequest) { this.create_hypas_application_enumerationRequest = create_hypas_application_enumerationRequest; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class create_hypas_application_enumerationResponse1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management", Order = 0)]
        public create_hypas_application_enumerationResponse create_hypas_application_enumerationResponse;
        public create_hypas_application_enumerationResponse1() { }
        public create_hypas_application_enumerationResponse1(create_hypas_application_enumerationResponse create_hypas_application_enumerationResponse) { this.create_hypas_application_enumerationResponse = create_hypas_application_enumerationResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management")]
    public partial class get_hypas_application_listRequest
    {
        private string enumerationField;
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string enumeration { get { return this.enumerationField; } set { this.enumerationField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management")]
    public partial class get_hypas_application_listResponse
    {
        private RESULT_CODE_TYPE resultField;
        private HYPAS_APPLICATION_ENTRY[] hypas_applicationField;
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public RESULT_CODE_TYPE result { get { return this.resultField; } set { this.resultField = value; } }
        [System.Xml.Serialization.XmlElementAttribute("hypas_application", Order = 1)]
        public HYPAS_APPLICATION_ENTRY[] hypas_application { get { return this.hypas_applicationField; } set { this.hypas_applicationField = value; } }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class get_hypas_application_listRequest1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management", Order = 0)]
        public get_hypas_application_listRequest get_hypas_application_listRequest;
        public get_hypas_application_listRequest1() { }
        public get_hypas_application_listRequest1(get_hypas_application_listRequest get_hypas_application_listRequest) { this.get_hypas_application_listRequest = get_hypas_application_listRequest; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class get_hypas_application_listResponse1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management", Order = 0)]
        public get_hypas_application_listResponse get_hypas_application_listResponse;
        public get_hypas_application_listResponse1() { }
        public get_hypas_application_listResponse1(get_hypas_application_listResponse get_hypas_application_listResponse) { this.get_hypas_application_listResponse = get_hypas_application_listResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management")]
    public partial class destroy_hypas_application_enumerationRequest
    {
        private string enumerationField;
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string enumeration { get { return this.enumerationField; } set { this.enumerationField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management")]
    public partial class destroy_hypas_application_enumerationResponse
    {
        private RESULT_CODE_TYPE resultField;
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public RESULT_CODE_TYPE result { get { return this.resultField; } set { this.resultField = value; } }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class destroy_hypas_application_enumerationRequest1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management", Order = 0)]
        public destroy_hypas_application_enumerationRequest destroy_hypas_application_enumerationRequest;
        public destroy_hypas_application_enumerationRequest1() { }
        public destroy_hypas_application_enumerationRequest1(destroy_hypas_application_enumerationRequest destroy_hypas_application_enumerationRequest) { this.destroy_hypas_application_enumerationRequest = destroy_hypas_application_enumerationRequest; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class destroy_hypas_application_enumerationResponse1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management", Order = 0)]
        public destroy_hypas_application_enumerationResponse destroy_hypas_application_enumerationResponse;
        public destroy_hypas_application_enumerationResponse1() { }
        public destroy_hypas_application_enumerationResponse1(destroy_hypas_application_enumerationResponse destroy_hypas_application_enumerationResponse) { this.destroy_hypas_application_enumerationResponse = destroy_hypas_application_enumerationResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management")]
    public partial class activate_hypas_applicationRequest
    {
        private string application_numberField;
        private LICENSE_TYPE license_typeField;
        private string activation_keyField;
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string application_number { get { return this.application_numberField; } set { this.application_numberField = value; } }
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public LICENSE_TYPE license_type { get { return this.license_typeField; } set { this.license_typeField = value; } }
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string activation_key { get { return this.activation_keyField; } set { this.activation_keyField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management")]
    public partial class activate_hypas_applicationResponse
    {
        private RESULT_CODE_TYPE resultField;
        private string application_numberField;
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public RESULT_CODE_TYPE result { get { return this.resultField; } set { this.resultField = value; } }
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string application_number { get { return this.application_numberField; } set { this.application_numberField = value; } }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class activate_hypas_applicationRequest1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management", Order = 0)]
        public activate_hypas_applicationRequest activate_hypas_applicationRequest;
        public activate_hypas_applicationRequest1() { }
        public activate_hypas_applicationRequest1(activate_hypas_applicationRequest activate_hypas_applicationRequest) { this.activate_hypas_applicationRequest = activate_hypas_applicationRequest; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class activate_hypas_applicationResponse1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management", Order = 0)]
        public activate_hypas_applicationResponse activate_hypas_applicationResponse;
        public activate_hypas_applicationResponse1() { }
        public activate_hypas_applicationResponse1(activate_hypas_applicationResponse activate_hypas_applicationResponse) { this.activate_hypas_applicationResponse = activate_hypas_applicationResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management")]
    public partial class deactivate_hypas_applicationRequest
    {
        private string application_numberField;
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string application_number { get { return this.application_numberField; } set { this.application_numberField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management")]
    public partial class deactivate_hypas_applicationResponse
    {
        private RESULT_CODE_TYPE resultField;
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public RESULT_CODE_TYPE result { get { return this.resultField; } set { this.resultField = value; } }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class deactivate_hypas_applicationRequest1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management", Order = 0)]
        public deactivate_hypas_applicationRequest deactivate_hypas_applicationRequest;
        public deactivate_hypas_applicationRequest1() { }
        public deactivate_hypas_applicationRequest1(deactivate_hypas_applicationRequest deactivate_hypas_applicationRequest) { this.deactivate_hypas_applicationRequest = deactivate_hypas_applicationRequest; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class deactivate_hypas_applicationResponse1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management", Order = 0)]
        public deactivate_hypas_applicationResponse deactivate_hypas_applicationResponse;
        public deactivate_hypas_applicationResponse1() { }
        public deactivate_hypas_applicationResponse1(deactivate_hypas_applicationResponse deactivate_hypas_applicationResponse) { this.deactivate_hypas_applicationResponse = deactivate_hypas_applicationResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management")]
    public partial class uninstall_hypas_applicationRequest
    {
        private string application_numberField;
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string application_number { get { return this.application_numberField; } set { this.application_numberField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management")]
    public partial class uninstall_hypas_applicationResponse
    {
        private RESULT_CODE_TYPE resultField;
        private int idField;
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public RESULT_CODE_TYPE result { get { return this.resultField; } set { this.resultField = value; } }
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public int id { get { return this.idField; } set { this.idField = value; } }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class uninstall_hypas_applicationRequest1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management", Order = 0)]
        public uninstall_hypas_applicationRequest uninstall_hypas_applicationRequest;
        public uninstall_hypas_applicationRequest1() { }
        public uninstall_hypas_applicationRequest1(uninstall_hypas_applicationRequest uninstall_hypas_applicationRequest) { this.uninstall_hypas_applicationRequest = uninstall_hypas_applicationRequest; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class uninstall_hypas_applicationResponse1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management", Order = 0)]
        public uninstall_hypas_applicationResponse uninstall_hypas_applicationResponse;
        public uninstall_hypas_applicationResponse1() { }
        public uninstall_hypas_applicationResponse1(uninstall_hypas_applicationResponse uninstall_hypas_applicationResponse) { this.uninstall_hypas_applicationResponse = uninstall_hypas_applicationResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management")]
    public partial class search_hypas_application_by_idRequest
    {
        private string application_numberField;
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string application_number { get { return this.application_numberField; } set { this.application_numberField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management")]
    public partial class search_hypas_application_by_idResponse
    {
        private RESULT_CODE_TYPE resultField;
        private HYPAS_APPLICATION_ENTRY hypas_applicationField;
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public RESULT_CODE_TYPE result { get { return this.resultField; } set { this.resultField = value; } }
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public HYPAS_APPLICATION_ENTRY hypas_application { get { return this.hypas_applicationField; } set { this.hypas_applicationField = value; } }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class search_hypas_application_by_idRequest1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management", Order = 0)]
        public search_hypas_application_by_idRequest search_hypas_application_by_idRequest;
        public search_hypas_application_by_idRequest1() { }
        public search_hypas_application_by_idRequest1(search_hypas_application_by_idRequest search_hypas_application_by_idRequest) { this.search_hypas_application_by_idRequest = search_hypas_application_by_idRequest; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class search_hypas_application_by_idResponse1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management", Order = 0)]
        public search_hypas_application_by_idResponse search_hypas_application_by_idResponse;
        public search_hypas_application_by_idResponse1() { }
        public search_hypas_application_by_idResponse1(search_hypas_application_by_idResponse search_hypas_application_by_idResponse) { this.search_hypas_application_by_idResponse = search_hypas_application_by_idResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management")]
    public partial class get_hypas_application_maximum_numberRequest
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management")]
    public partial class get_hypas_application_maximum_numberResponse
    {
        private RESULT_CODE_TYPE resultField;
        private int numberField;
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public RESULT_CODE_TYPE result { get { return this.resultField; } set { this.resultField = value; } }
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public int number { get { return this.numberField; } set { this.numberField = value; } }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class get_hypas_application_maximum_numberRequest1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management", Order = 0)]
        public get_hypas_application_maximum_numberRequest get_hypas_application_maximum_numberRequest;
        public get_hypas_application_maximum_numberRequest1() { }
        public get_hypas_application_maximum_numberRequest1(get_hypas_application_maximum_numberRequest get_hypas_application_maximum_numberRequest) { this.get_hypas_application_maximum_numberRequest = get_hypas_application_maximum_numberRequest; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class get_hypas_application_maximum_numberResponse1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management", Order = 0)]
        public get_hypas_application_maximum_numberResponse get_hypas_application_maximum_numberResponse;
        public get_hypas_application_maximum_numberResponse1() { }
        public get_hypas_application_maximum_numberResponse1(get_hypas_application_maximum_numberResponse get_hypas_application_maximum_numberResponse) { this.get_hypas_application_maximum_numberResponse = get_hypas_application_maximum_numberResponse; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management")]
    public partial class BINARY_DATA_TYPE
    {
        private byte[] valueField;
        [System.Xml.Serialization.XmlTextAttribute(DataType = "base64Binary")]
        public byte[] Value { get { return this.valueField; } set { this.valueField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management")]
    public partial class HYPAS_APPLICATION_ENTRY
    {
        private string application_numberField;
        private string application_nameField;
        private string versionField;
        private string manufacturerField;
        private APPLICATION_CATEGORY_TYPE application_categoryField;
        private PROGRAM_TYPE program_typeField;
        private APPLICATION_STATE_TYPE application_stateField;
        private LICENSE_TYPE license_typeField;
        private ACTIVATION_KEY_REQUIRED_TYPE activation_key_requiredField;
        private System.DateTime licensed_dateField;
        private System.DateTime expiration_date_of_trialField;
        private int remaining_trial_countsField;
        private TRIAL_LICENSE_ENABLED_TYPE trial_license_can_be_enabledField;
        private byte[] iconField;
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string application_number { get { return this.application_numberField; } set { this.application_numberField = value; } }
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string application_name { get { return this.application_nameField; } set { this.application_nameField = value; } }
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string version { get { return this.versionField; } set { this.versionField = value; } }
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string manufacturer { get { return this.manufacturerField; } set { this.manufacturerField = value; } }
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public APPLICATION_CATEGORY_TYPE application_category { get { return this.application_categoryField; } set { this.application_categoryField = value; } }
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public PROGRAM_TYPE program_type { get { return this.program_typeField; } set { this.program_typeField = value; } }
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public APPLICATION_STATE_TYPE application_state { get { return this.application_stateField; } set { this.application_stateField = value; } }
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public LICENSE_TYPE license_type { get { return this.license_typeField; } set { this.license_typeField = value; } }
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public ACTIVATION_KEY_REQUIRED_TYPE activation_key_required { get { return this.activation_key_requiredField; } set { this.activation_key_requiredField = value; } }
        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public System.DateTime licensed_date { get { return this.licensed_dateField; } set { this.licensed_dateField = value; } }
        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public System.DateTime expiration_date_of_trial { get { return this.expiration_date_of_trialField; } set { this.expiration_date_of_trialField = value; } }
        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public int remaining_trial_counts { get { return this.remaining_trial_countsField; } set { this.remaining_trial_countsField = value; } }
        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public TRIAL_LICENSE_ENABLED_TYPE trial_license_can_be_enabled { get { return this.trial_license_can_be_enabledField; } set { this.trial_license_can_be_enabledField = value; } }
        [System.Xml.Serialization.XmlElementAttribute(Order = 13, DataType = "base64Binary")]
        public byte[] icon { get { return this.iconField; } set { this.iconField = value; } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management")]
    public partial class hypas_application_statusEvent
    {
        private string application_numberField;
        private APPLICATION_STATE_TYPE application_stateField;
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string application_number { get { return this.application_numberField; } set { this.application_numberField = value; } }
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public APPLICATION_STATE_TYPE application_state { get { return this.application_stateField; } set { this.application_stateField = value; } }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class hypas_application_statusEvent1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management", Order = 0)]
        public hypas_application_statusEvent hypas_application_statusEvent;
        public hypas_application_statusEvent1() { }
        public hypas_application_statusEvent1(hypas_application_statusEvent hypas_application_statusEvent) { this.hypas_application_statusEvent = hypas_application_statusEvent; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface hypas_application_managementChannel : Teldatra.Server.Device.hypas_application_management, System.ServiceModel.IClientChannel
    {
    }
}
