using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace Talmezo.Server.DeviceInfoContract
{
    // Messages, entries and client of the device_information contract that device_information.cs declares
    // (svcutil form; members as DeviceInfoService, 033 RenveTo and 068 IxmeRo's controllers read them).

    [GeneratedCode("svcutil", "4.0.30319.17929")]
    [Serializable]
    [XmlType(IncludeInSchema = false, Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    public enum ItemChoiceType
    {
        waste_toner_status,
        exist,
        level,
    }

    [GeneratedCode("svcutil", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    public class CONSTITUTION_INFORMATION_ENTRY
    {
        [XmlElement(Order = 0)]
        public PRINTER_INFORMATION_ENTRY printer_information { get { return this.printer_informationField; } set { this.printer_informationField = value; } }

        [XmlElement("scanner_information", Order = 1)]
        public SCANNER_INFORMATION_ENTRY[] scanner_information { get { return this.scanner_informationField; } set { this.scanner_informationField = value; } }

        [XmlElement("memory_device_information", Order = 2)]
        public MEMORY_DEVICE_INFORMATION_ENTRY[] memory_device_information { get { return this.memory_device_informationField; } set { this.memory_device_informationField = value; } }

        [XmlElement("toner_information", Order = 3)]
        public TONER_INFORMATION_ENTRY[] toner_information { get { return this.toner_informationField; } set { this.toner_informationField = value; } }

        [XmlElement(Order = 4)]
        public OUTPUT_INFORMATION_ENTRY output_information { get { return this.output_informationField; } set { this.output_informationField = value; } }

        private PRINTER_INFORMATION_ENTRY printer_informationField;

        private SCANNER_INFORMATION_ENTRY[] scanner_informationField;

        private MEMORY_DEVICE_INFORMATION_ENTRY[] memory_device_informationField;

        private TONER_INFORMATION_ENTRY[] toner_informationField;

        private OUTPUT_INFORMATION_ENTRY output_informationField;
    }

    [GeneratedCode("svcutil", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    public class UNIQUE_INFORMATION_ENTRY
    {
        [XmlElement(Order = 0)]
        public string serial_number { get { return this.serial_numberField; } set { this.serial_numberField = value; } }

        [XmlElement(Order = 1)]
        public string host_name { get { return this.host_nameField; } set { this.host_nameField = value; } }

        [XmlElement(Order = 2)]
        public string mac_address { get { return this.mac_addressField; } set { this.mac_addressField = value; } }

        [XmlElement(Order = 3)]
        public string pnp_id { get { return this.pnp_idField; } set { this.pnp_idField = value; } }

        private string serial_numberField;

        private string host_nameField;

        private string mac_addressField;

        private string pnp_idField;
    }

    [GeneratedCode("svcutil", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    public class IDENTIFICATION_INFORMATION_ENTRY
    {
        [XmlElement(Order = 0)]
        public UNIQUE_INFORMATION_ENTRY unique_information { get { return this.unique_informationField; } set { this.unique_informationField = value; } }

        [XmlElement(Order = 1)]
        public PRODUCT_NAME_ENTRY product_name { get { return this.product_nameField; } set { this.product_nameField = value; } }

        [XmlElement("version_information", Order = 2)]
        public VERSION_INFORMATION_ENTRY[] version_information { get { return this.version_informationField; } set { this.version_informationField = value; } }

        private UNIQUE_INFORMATION_ENTRY unique_informationField;

        private PRODUCT_NAME_ENTRY product_nameField;

        private VERSION_INFORMATION_ENTRY[] version_informationField;
    }

    [GeneratedCode("svcutil", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    public class PRODUCT_NAME_ENTRY
    {
        [XmlElement(Order = 0)]
        public string name { get { return this.nameField; } set { this.nameField = value; } }

        private string nameField;
    }

    [GeneratedCode("svcutil", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    public class VERSION_INFORMATION_ENTRY
    {
        [XmlElement(Order = 0)]
        public string type { get { return this.typeField; } set { this.typeField = value; } }

        [XmlElement(Order = 1)]
        public string version { get { return this.versionField; } set { this.versionField = value; } }

        private string typeField;

        private string versionField;
    }

    [GeneratedCode("svcutil", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    public class get_service_informationResponse
    {
        [XmlElement(Order = 0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }

        private string resultField;
    }

    [GeneratedCode("svcutil", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    public class get_device_identification_informationRequest
    {
    }

    [GeneratedCode("svcutil", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    public class get_device_identification_informationResponse
    {
        [XmlElement(Order = 0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }

        [XmlElement(Order = 1)]
        public IDENTIFICATION_INFORMATION_ENTRY information { get { return this.informationField; } set { this.informationField = value; } }

        private string resultField;

        private IDENTIFICATION_INFORMATION_ENTRY informationField;
    }

    [GeneratedCode("svcutil", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    public class get_device_constitution_informationRequest
    {
    }

    [GeneratedCode("svcutil", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    public class get_device_constitution_informationResponse
    {
        [XmlElement(Order = 0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }

        [XmlElement(Order = 1)]
        public CONSTITUTION_INFORMATION_ENTRY information { get { return this.informationField; } set { this.informationField = value; } }

        private string resultField;

        private CONSTITUTION_INFORMATION_ENTRY informationField;
    }

    [GeneratedCode("svcutil", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    public class get_device_functionality_informationRequest
    {
    }

    [GeneratedCode("svcutil", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    public class get_device_functionality_informationResponse
    {
        [XmlElement(Order = 0)]
        public string result { get { return this.resultField; } set { this.resultField = value; } }

        [XmlElement(Order = 1)]
        public FUNCTIONALITY_INFORMATION_ENTRY information { get { return this.informationField; } set { this.informationField = value; } }

        private string resultField;

        private FUNCTIONALITY_INFORMATION_ENTRY informationField;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped = false)]
    public class get_service_informationRequest1
    {
        [MessageBodyMember(Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information", Order = 0)]
        public get_service_informationRequest get_service_informationRequest;

        public get_service_informationRequest1() { }

        public get_service_informationRequest1(get_service_informationRequest get_service_informationRequest) { this.get_service_informationRequest = get_service_informationRequest; }
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped = false)]
    public class get_service_informationResponse1
    {
        [MessageBodyMember(Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information", Order = 0)]
        public get_service_informationResponse get_service_informationResponse;

        public get_service_informationResponse1() { }

        public get_service_informationResponse1(get_service_informationResponse get_service_informationResponse) { this.get_service_informationResponse = get_service_informationResponse; }
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped = false)]
    public class get_device_identification_informationRequest1
    {
        [MessageBodyMember(Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information", Order = 0)]
        public get_device_identification_informationRequest get_device_identification_informationRequest;

        public get_device_identification_informationRequest1() { }

        public get_device_identification_informationRequest1(get_device_identification_informationRequest get_device_identification_informationRequest) { this.get_device_identification_informationRequest = get_device_identification_informationRequest; }
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped = false)]
    public class get_device_identification_informationResponse1
    {
        [MessageBodyMember(Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information", Order = 0)]
        public get_device_identification_informationResponse get_device_identification_informationResponse;

        public get_device_identification_informationResponse1() { }

        public get_device_identification_informationResponse1(get_device_identification_informationResponse get_device_identification_informationResponse) { this.get_device_identification_informationResponse = get_device_identification_informationResponse; }
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped = false)]
    public class get_device_constitution_informationRequest1
    {
        [MessageBodyMember(Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information", Order = 0)]
        public get_device_constitution_informationRequest get_device_constitution_informationRequest;

        public get_device_constitution_informationRequest1() { }

        public get_device_constitution_informationRequest1(get_device_constitution_informationRequest get_device_constitution_informationRequest) { this.get_device_constitution_informationRequest = get_device_constitution_informationRequest; }
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped = false)]
    public class get_device_constitution_informationResponse1
    {
        [MessageBodyMember(Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information", Order = 0)]
        public get_device_constitution_informationResponse get_device_constitution_informationResponse;

        public get_device_constitution_informationResponse1() { }

        public get_device_constitution_informationResponse1(get_device_constitution_informationResponse get_device_constitution_informationResponse) { this.get_device_constitution_informationResponse = get_device_constitution_informationResponse; }
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped = false)]
    public class get_device_functionality_informationRequest1
    {
        [MessageBodyMember(Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information", Order = 0)]
        public get_device_functionality_informationRequest get_device_functionality_informationRequest;

        public get_device_functionality_informationRequest1() { }

        public get_device_functionality_informationRequest1(get_device_functionality_informationRequest get_device_functionality_informationRequest) { this.get_device_functionality_informationRequest = get_device_functionality_informationRequest; }
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped = false)]
    public class get_device_functionality_informationResponse1
    {
        [MessageBodyMember(Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information", Order = 0)]
        public get_device_functionality_informationResponse get_device_functionality_informationResponse;

        public get_device_functionality_informationResponse1() { }

        public get_device_functionality_informationResponse1(get_device_functionality_informationResponse get_device_functionality_informationResponse) { this.get_device_functionality_informationResponse = get_device_functionality_informationResponse; }
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    public class device_informationClient : ClientBase<device_information>, device_information
    {
        public device_informationClient() { }

        public device_informationClient(string endpointConfigurationName) : base(endpointConfigurationName) { }

        public device_informationClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress) { }

        public device_informationClient(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress) { }

        public device_informationClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress) { }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        get_service_informationResponse1 device_information.get_service_information(get_service_informationRequest1 request) { return base.Channel.get_service_information(request); }

        public get_service_informationResponse get_service_information(get_service_informationRequest get_service_informationRequest)
        {
            get_service_informationRequest1 inValue = new get_service_informationRequest1();
            inValue.get_service_informationRequest = get_service_informationRequest;
            get_service_informationResponse1 retVal = ((device_information)(this)).get_service_information(inValue);
            return retVal.get_service_informationResponse;
        }

        public Task<get_service_informationResponse1> get_service_informationAsync(get_service_informationRequest1 request) { return base.Channel.get_service_informationAsync(request); }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        get_device_identification_informationResponse1 device_information.get_device_identification_information(get_device_identification_informationRequest1 request) { return base.Channel.get_device_identification_information(request); }

        public get_device_identification_informationResponse get_device_identification_information(get_device_identification_informationRequest get_device_identification_informationRequest)
        {
            get_device_identification_informationRequest1 inValue = new get_device_identification_informationRequest1();
            inValue.get_device_identification_informationRequest = get_device_identification_informationRequest;
            get_device_identification_informationResponse1 retVal = ((device_information)(this)).get_device_identification_information(inValue);
            return retVal.get_device_identification_informationResponse;
        }

        public Task<get_device_identification_informationResponse1> get_device_identification_informationAsync(get_device_identification_informationRequest1 request) { return base.Channel.get_device_identification_informationAsync(request); }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        get_device_constitution_informationResponse1 device_information.get_device_constitution_information(get_device_constitution_informationRequest1 request) { return base.Channel.get_device_constitution_information(request); }

        public get_device_constitution_informationResponse get_device_constitution_information(get_device_constitution_informationRequest get_device_constitution_informationRequest)
        {
            get_device_constitution_informationRequest1 inValue = new get_device_constitution_informationRequest1();
            inValue.get_device_constitution_informationRequest = get_device_constitution_informationRequest;
            get_device_constitution_informationResponse1 retVal = ((device_information)(this)).get_device_constitution_information(inValue);
            return retVal.get_device_constitution_informationResponse;
        }

        public Task<get_device_constitution_informationResponse1> get_device_constitution_informationAsync(get_device_constitution_informationRequest1 request) { return base.Channel.get_device_constitution_informationAsync(request); }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        get_device_functionality_informationResponse1 device_information.get_device_functionality_information(get_device_functionality_informationRequest1 request) { return base.Channel.get_device_functionality_information(request); }

        public get_device_functionality_informationResponse get_device_functionality_information(get_device_functionality_informationRequest get_device_functionality_informationRequest)
        {
            get_device_functionality_informationRequest1 inValue = new get_device_functionality_informationRequest1();
            inValue.get_device_functionality_informationRequest = get_device_functionality_informationRequest;
            get_device_functionality_informationResponse1 retVal = ((device_information)(this)).get_device_functionality_information(inValue);
            return retVal.get_device_functionality_informationResponse;
        }

        public Task<get_device_functionality_informationResponse1> get_device_functionality_informationAsync(get_device_functionality_informationRequest1 request) { return base.Channel.get_device_functionality_informationAsync(request); }
    }
}
