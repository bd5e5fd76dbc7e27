namespace Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract
{
    /// <summary>
    /// WSDLによって記載されたMethodインターフェースのクライアント
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class log_informationClient : System.ServiceModel.ClientBase<Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information>, Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information {
        
        /// <summary>
        /// log_informationClientクラスのインスタンスを初期化します。
        /// 機能：コンストラクタ
        /// </summary>
        public log_informationClient() {
        }
        
        /// <summary>
        /// log_informationClientクラスのインスタンスを初期化します。
        /// 機能：コンストラクタ
        /// </summary>
        public log_informationClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// log_informationClientクラスのインスタンスを初期化します。
        /// 機能：コンストラクタ
        /// </summary>
        public log_informationClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// log_informationClientクラスのインスタンスを初期化します。
        /// 機能：コンストラクタ
        /// </summary>
        public log_informationClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// log_informationClientクラスのインスタンスを初期化します。
        /// 機能：コンストラクタ
        /// </summary>
        public log_informationClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Method
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_service_informationResponse1 Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information.get_service_information(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_service_informationRequest1 request) {
            return base.Channel.get_service_information(request);
        }
        
        /// <summary>
        /// Method
        /// </summary>
        public Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_service_informationResponse get_service_information(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_service_informationRequest get_service_informationRequest) {
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_service_informationRequest1 inValue = new Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_service_informationRequest1();
            inValue.get_service_informationRequest = get_service_informationRequest;
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_service_informationResponse1 retVal = ((Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information)(this)).get_service_information(inValue);
            return retVal.get_service_informationResponse;
        }
        
        /// <summary>
        /// Method
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_log_maximum_numberResponse1 Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information.get_log_maximum_number(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_log_maximum_numberRequest1 request) {
            return base.Channel.get_log_maximum_number(request);
        }
        
        /// <summary>
        /// Method
        /// </summary>
        public Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_log_maximum_numberResponse get_log_maximum_number(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_log_maximum_numberRequest get_log_maximum_numberRequest) {
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_log_maximum_numberRequest1 inValue = new Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_log_maximum_numberRequest1();
            inValue.get_log_maximum_numberRequest = get_log_maximum_numberRequest;
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_log_maximum_numberResponse1 retVal = ((Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information)(this)).get_log_maximum_number(inValue);
            return retVal.get_log_maximum_numberResponse;
        }
        
        /// <summary>
        /// Method
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_print_job_log_countResponse1 Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information.get_print_job_log_count(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_print_job_log_countRequest1 request) {
            return base.Channel.get_print_job_log_count(request);
        }
        
        /// <summary>
        /// Method
        /// </summary>
        public Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_print_job_log_countResponse get_print_job_log_count(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_print_job_log_countRequest get_print_job_log_countRequest) {
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_print_job_log_countRequest1 inValue = new Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_print_job_log_countRequest1();
            inValue.get_print_job_log_countRequest = get_print_job_log_countRequest;
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_print_job_log_countResponse1 retVal = ((Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information)(this)).get_print_job_log_count(inValue);
            return retVal.get_print_job_log_countResponse;
        }
        
        /// <summary>
        /// Method
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.search_print_job_log_by_job_numberResponse1 Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information.search_print_job_log_by_job_number(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.search_print_job_log_by_job_numberRequest1 request) {
            return base.Channel.search_print_job_log_by_job_number(request);
        }
        
        /// <summary>
        /// Method
        /// </summary>
        public Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.search_print_job_log_by_job_numberResponse search_print_job_log_by_job_number(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.search_print_job_log_by_job_numberRequest search_print_job_log_by_job_numberRequest) {
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.search_print_job_log_by_job_numberRequest1 inValue = new Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.search_print_job_log_by_job_numberRequest1();
            inValue.search_print_job_log_by_job_numberRequest = search_print_job_log_by_job_numberRequest;
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.search_print_job_log_by_job_numberResponse1 retVal = ((Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information)(this)).search_print_job_log_by_job_number(inValue);
            return retVal.search_print_job_log_by_job_numberResponse;
        }
        
        /// <summary>
        /// Method
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_print_job_log_enumerationResponse1 Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information.create_print_job_log_enumeration(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_print_job_log_enumerationRequest1 request) {
            return base.Channel.create_print_job_log_enumeration(request);
        }
        
        /// <summary>
        /// Method
        /// </summary>
        public Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_print_job_log_enumerationResponse create_print_job_log_enumeration(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_print_job_log_enumerationRequest create_print_job_log_enumerationRequest) {
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_print_job_log_enumerationRequest1 inValue = new Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_print_job_log_enumerationRequest1();
            inValue.create_print_job_log_enumerationRequest = create_print_job_log_enumerationRequest;
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_print_job_log_enumerationResponse1 retVal = ((Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information)(this)).create_print_job_log_enumeration(inValue);
            return retVal.create_print_job_log_enumerationResponse;
        }
        
        /// <summary>
        /// Method
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_print_job_log_listResponse1 Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information.get_print_job_log_list(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_print_job_log_listRequest1 request) {
            return base.Channel.get_print_job_log_list(request);
        }
        
        /// <summary>
        /// Method
        /// </summary>
        public Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_print_job_log_listResponse get_print_job_log_list(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_print_job_log_listRequest get_print_job_log_listRequest) {
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_print_job_log_listRequest1 inValue = new Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_print_job_log_listRequest1();
            inValue.get_print_job_log_listRequest = get_print_job_log_listRequest;
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_print_job_log_listResponse1 retVal = ((Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information)(this)).get_print_job_log_list(inValue);
            return retVal.get_print_job_log_listResponse;
        }
        
        /// <summary>
        /// Method
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_print_job_log_enumerationResponse1 Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information.destroy_print_job_log_enumeration(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_print_job_log_enumerationRequest1 request) {
            return base.Channel.destroy_print_job_log_enumeration(request);
        }
        
        /// <summary>
        /// Method
        /// </summary>
        public Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_print_job_log_enumerationResponse destroy_print_job_log_enumeration(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_print_job_log_enumerationRequest destroy_print_job_log_enumerationRequest) {
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_print_job_log_enumerationRequest1 inValue = new Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_print_job_log_enumerationRequest1();
            inValue.destroy_print_job_log_enumerationRequest = destroy_print_job_log_enumerationRequest;
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_print_job_log_enumerationResponse1 retVal = ((Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information)(this)).destroy_print_job_log_enumeration(inValue);
            return retVal.destroy_print_job_log_enumerationResponse;
        }
        
        /// <summary>
        /// Method
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_send_job_log_countResponse1 Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information.get_send_job_log_count(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_send_job_log_countRequest1 request) {
            return base.Channel.get_send_job_log_count(request);
        }
        
        /// <summary>
        /// Method
        /// </summary>
        public Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_send_job_log_countResponse get_send_job_log_count(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_send_job_log_countRequest get_send_job_log_countRequest) {
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_send_job_log_countRequest1 inValue = new Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_send_job_log_countRequest1();
            inValue.get_send_job_log_countRequest = get_send_job_log_countRequest;
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_send_job_log_countResponse1 retVal = ((Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information)(this)).get_send_job_log_count(inValue);
            return retVal.get_send_job_log_countResponse;
        }
        
        /// <summary>
        /// Method
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.search_send_job_log_by_job_numberResponse1 Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information.search_send_job_log_by_job_number(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.search_send_job_log_by_job_numberRequest1 request) {
            return base.Channel.search_send_job_log_by_job_number(request);
        }
        
        /// <summary>
        /// Method
        /// </summary>
        public Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.search_send_job_log_by_job_numberResponse search_send_job_log_by_job_number(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.search_send_job_log_by_job_numberRequest search_send_job_log_by_job_numberRequest) {
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.search_send_job_log_by_job_numberRequest1 inValue = new Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.search_send_job_log_by_job_numberRequest1();
            inValue.search_send_job_log_by_job_numberRequest = search_send_job_log_by_job_numberRequest;
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.search_send_job_log_by_job_numberResponse1 retVal = ((Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information)(this)).search_send_job_log_by_job_number(inValue);
            return retVal.search_send_job_log_by_job_numberResponse;
        }
        
        /// <summary>
        /// Method
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_send_job_log_enumerationResponse1 Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information.create_send_job_log_enumeration(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_send_job_log_enumerationRequest1 request) {
            return base.Channel.create_send_job_log_enumeration(request);
        }
        
        /// <summary>
        /// Method
        /// </summary>
        public Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_send_job_log_enumerationResponse create_send_job_log_enumeration(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_send_job_log_enumerationRequest create_send_job_log_enumerationRequest) {
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_send_job_log_enumerationRequest1 inValue = new Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_send_job_log_enumerationRequest1();
            inValue.create_send_job_log_enumerationRequest = create_send_job_log_enumerationRequest;
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_send_job_log_enumerationResponse1 retVal = ((Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information)(this)).create_send_job_log_enumeration(inValue);
            return retVal.create_send_job_log_enumerationResponse;
        }
        
        /// <summary>
        /// Method
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_send_job_log_listResponse1 Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information.get_send_job_log_list(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_send_job_log_listRequest1 request) {
            return base.Channel.get_send_job_log_list(request);
        }
        
        /// <summary>
        /// Method
        /// </summary>
        public Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_send_job_log_listResponse get_send_job_log_list(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_send_job_log_listRequest get_send_job_log_listRequest) {
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_send_job_log_listRequest1 inValue = new Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_send_job_log_listRequest1();
            inValue.get_send_job_log_listRequest = get_send_job_log_listRequest;
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_send_job_log_listResponse1 retVal = ((Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information)(this)).get_send_job_log_list(inValue);
            return retVal.get_send_job_log_listResponse;
        }
        
        /// <summary>
        /// Method
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_send_job_log_enumerationResponse1 Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information.destroy_send_job_log_enumeration(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_send_job_log_enumerationRequest1 request) {
            return base.Channel.destroy_send_job_log_enumeration(request);
        }
        
        /// <summary>
        /// Method
        /// </summary>
        public Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_send_job_log_enumerationResponse destroy_send_job_log_enumeration(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_send_job_log_enumerationRequest destroy_send_job_log_enumerationRequest) {
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_send_job_log_enumerationRequest1 inValue = new Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_send_job_log_enumerationRequest1();
            inValue.destroy_send_job_log_enumerationRequest = destroy_send_job_log_enumerationRequest;
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_send_job_log_enumerationResponse1 retVal = ((Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information)(this)).destroy_send_job_log_enumeration(inValue);
            return retVal.destroy_send_job_log_enumerationResponse;
        }
        
        /// <summary>
        /// Method
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_store_job_log_countResponse1 Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information.get_store_job_log_count(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_store_job_log_countRequest1 request) {
            return base.Channel.get_store_job_log_count(request);
        }
        
        /// <summary>
        /// Method
        /// </summary>
        public Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_store_job_log_countResponse get_store_job_log_count(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_store_job_log_countRequest get_store_job_log_countRequest) {
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_store_job_log_countRequest1 inValue = new Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_store_job_log_countRequest1();
            inValue.get_store_job_log_countRequest = get_store_job_log_countRequest;
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_store_job_log_countResponse1 retVal = ((Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information)(this)).get_store_job_log_count(inValue);
            return retVal.get_store_job_log_countResponse;
        }
        
        /// <summary>
        /// Method
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.search_store_job_log_by_job_numberResponse1 Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information.search_store_job_log_by_job_number(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.search_store_job_log_by_job_numberRequest1 request) {
            return base.Channel.search_store_job_log_by_job_number(request);
        }
        
        /// <summary>
        /// Method
        /// </summary>
        public Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.search_store_job_log_by_job_numberResponse search_store_job_log_by_job_number(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.search_store_job_log_by_job_numberRequest search_store_job_log_by_job_numberRequest) {
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.search_store_job_log_by_job_numberRequest1 inValue = new Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.search_store_job_log_by_job_numberRequest1();
            inValue.search_store_job_log_by_job_numberRequest = search_store_job_log_by_job_numberRequest;
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.search_store_job_log_by_job_numberResponse1 retVal = ((Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information)(this)).search_store_job_log_by_job_number(inValue);
            return retVal.search_store_job_log_by_job_numberResponse;
        }
        
        /// <summary>
        /// Method
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_store_job_log_enumerationResponse1 Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information.create_store_job_log_enumeration(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_store_job_log_enumerationRequest1 request) {
            return base.Channel.create_store_job_log_enumeration(request);
        }
        
        /// <summary>
        /// Method
        /// </summary>
        public Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_store_job_log_enumerationResponse create_store_job_log_enumeration(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_store_job_log_enumerationRequest create_store_job_log_enumerationRequest) {
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_store_job_log_enumerationRequest1 inValue = new Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_store_job_log_enumerationRequest1();
            inValue.create_store_job_log_enumerationRequest = create_store_job_log_enumerationRequest;
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_store_job_log_enumerationResponse1 retVal = ((Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information)(this)).create_store_job_log_enumeration(inValue);
            return retVal.create_store_job_log_enumerationResponse;
        }
        
        /// <summary>
        /// Method
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_store_job_log_listResponse1 Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information.get_store_job_log_list(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_store_job_log_listRequest1 request) {
            return base.Channel.get_store_job_log_list(request);
        }
        
        /// <summary>
        /// Method
        /// </summary>
        public Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_store_job_log_listResponse get_store_job_log_list(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_store_job_log_listRequest get_store_job_log_listRequest) {
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_store_job_log_listRequest1 inValue = new Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_store_job_log_listRequest1();
            inValue.get_store_job_log_listRequest = get_store_job_log_listRequest;
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_store_job_log_listResponse1 retVal = ((Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information)(this)).get_store_job_log_list(inValue);
            return retVal.get_store_job_log_listResponse;
        }
        
        /// <summary>
        /// Method
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_store_job_log_enumerationResponse1 Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information.destroy_store_job_log_enumeration(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_store_job_log_enumerationRequest1 request) {
            return base.Channel.destroy_store_job_log_enumeration(request);
        }
        
        /// <summary>
        /// Method
        /// </summary>
        public Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_store_job_log_enumerationResponse destroy_store_job_log_enumeration(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_store_job_log_enumerationRequest destroy_store_job_log_enumerationRequest) {
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_store_job_log_enumerationRequest1 inValue = new Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_store_job_log_enumerationRequest1();
            inValue.destroy_store_job_log_enumerationRequest = destroy_store_job_log_enumerationRequest;
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_store_job_log_enumerationResponse1 retVal = ((Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information)(this)).destroy_store_job_log_enumeration(inValue);
            return retVal.destroy_store_job_log_enumerationResponse;
        }
        
        /// <summary>
        /// Method
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.search_job_log_by_reference_idResponse1 Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information.search_job_log_by_reference_id(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.search_job_log_by_reference_idRequest1 request) {
            return base.Channel.search_job_log_by_reference_id(request);
        }
        
        /// <summary>
        /// Method
        /// </summary>
        public Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.search_job_log_by_reference_idResponse search_job_log_by_reference_id(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.search_job_log_by_reference_idRequest search_job_log_by_reference_idRequest) {
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.search_job_log_by_reference_idRequest1 inValue = new Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.search_job_log_by_reference_idRequest1();
            inValue.search_job_log_by_reference_idRequest = search_job_log_by_reference_idRequest;
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.search_job_log_by_reference_idResponse1 retVal = ((Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information)(this)).search_job_log_by_reference_id(inValue);
            return retVal.search_job_log_by_reference_idResponse;
        }
        
        /// <summary>
        /// Method
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_ssfc_log_countResponse1 Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information.get_ssfc_log_count(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_ssfc_log_countRequest1 request) {
            return base.Channel.get_ssfc_log_count(request);
        }
        
        /// <summary>
        /// Method
        /// </summary>
        public Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_ssfc_log_countResponse get_ssfc_log_count(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_ssfc_log_countRequest get_ssfc_log_countRequest) {
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_ssfc_log_countRequest1 inValue = new Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_ssfc_log_countRequest1();
            inValue.get_ssfc_log_countRequest = get_ssfc_log_countRequest;
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_ssfc_log_countResponse1 retVal = ((Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information)(this)).get_ssfc_log_count(inValue);
            return retVal.get_ssfc_log_countResponse;
        }
        
        /// <summary>
        /// Method
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_ssfc_log_enumerationResponse1 Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information.create_ssfc_log_enumeration(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_ssfc_log_enumerationRequest1 request) {
            return base.Channel.create_ssfc_log_enumeration(request);
        }
        
        /// <summary>
        /// Method
        /// </summary>
        public Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_ssfc_log_enumerationResponse create_ssfc_log_enumeration(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_ssfc_log_enumerationRequest create_ssfc_log_enumerationRequest) {
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_ssfc_log_enumerationRequest1 inValue = new Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_ssfc_log_enumerationRequest1();
            inValue.create_ssfc_log_enumerationRequest = create_ssfc_log_enumerationRequest;
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_ssfc_log_enumerationResponse1 retVal = ((Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information)(this)).create_ssfc_log_enumeration(inValue);
            return retVal.create_ssfc_log_enumerationResponse;
        }
        
        /// <summary>
        /// Method
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_ssfc_log_listResponse1 Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information.get_ssfc_log_list(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_ssfc_log_listRequest1 request) {
            return base.Channel.get_ssfc_log_list(request);
        }
        
        /// <summary>
        /// Method
        /// </summary>
        public Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_ssfc_log_listResponse get_ssfc_log_list(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_ssfc_log_listRequest get_ssfc_log_listRequest) {
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_ssfc_log_listRequest1 inValue = new Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_ssfc_log_listRequest1();
            inValue.get_ssfc_log_listRequest = get_ssfc_log_listRequest;
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_ssfc_log_listResponse1 retVal = ((Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information)(this)).get_ssfc_log_list(inValue);
            return retVal.get_ssfc_log_listResponse;
        }
        
        /// <summary>
        /// Method
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_ssfc_log_enumerationResponse1 Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information.destroy_ssfc_log_enumeration(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_ssfc_log_enumerationRequest1 request) {
            return base.Channel.destroy_ssfc_log_enumeration(request);
        }
        
        /// <summary>
        /// Method
        /// </summary>
        public Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_ssfc_log_enumerationResponse destroy_ssfc_log_enumeration(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_ssfc_log_enumerationRequest destroy_ssfc_log_enumerationRequest) {
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_ssfc_log_enumerationRequest1 inValue = new Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_ssfc_log_enumerationRequest1();
            inValue.destroy_ssfc_log_enumerationRequest = destroy_ssfc_log_enumerationRequest;
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_ssfc_log_enumerationResponse1 retVal = ((Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information)(this)).destroy_ssfc_log_enumeration(inValue);
            return retVal.destroy_ssfc_log_enumerationResponse;
        }
        
        /// <summary>
        /// Method
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_access_inspection_log_countResponse1 Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information.get_access_inspection_log_count(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_access_inspection_log_countRequest1 request) {
            return base.Channel.get_access_inspection_log_count(request);
        }
        
        /// <summary>
        /// Method
        /// </summary>
        public Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_access_inspection_log_countResponse get_access_inspection_log_count(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_access_inspection_log_countRequest get_access_inspection_log_countRequest) {
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_access_inspection_log_countRequest1 inValue = new Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_access_inspection_log_countRequest1();
            inValue.get_access_inspection_log_countRequest = get_access_inspection_log_countRequest;
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_access_inspection_log_countResponse1 retVal = ((Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information)(this)).get_access_inspection_log_count(inValue);
            return retVal.get_access_inspection_log_countResponse;
        }
        
        /// <summary>
        /// Method
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_access_inspection_log_enumerationResponse1 Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information.create_access_inspection_log_enumeration(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_access_inspection_log_enumerationRequest1 request) {
            return base.Channel.create_access_inspection_log_enumeration(request);
        }
        
        /// <summary>
        /// Method
        /// </summary>
        public Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_access_inspection_log_enumerationResponse create_access_inspection_log_enumeration(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_access_inspection_log_enumerationRequest create_access_inspection_log_enumerationRequest) {
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_access_inspection_log_enumerationRequest1 inValue = new Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_access_inspection_log_enumerationRequest1();
            inValue.create_access_inspection_log_enumerationRequest = create_access_inspection_log_enumerationRequest;
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_access_inspection_log_enumerationResponse1 retVal = ((Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information)(this)).create_access_inspection_log_enumeration(inValue);
            return retVal.create_access_inspection_log_enumerationResponse;
        }
        
        /// <summary>
        /// Method
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_access_inspection_log_listResponse1 Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information.get_access_inspection_log_list(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_access_inspection_log_listRequest1 request) {
            return base.Channel.get_access_inspection_log_list(request);
        }
        
        /// <summary>
        /// Method
        /// </summary>
        public Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_access_inspection_log_listResponse get_access_inspection_log_list(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_access_inspection_log_listRequest get_access_inspection_log_listRequest) {
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_access_inspection_log_listRequest1 inValue = new Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_access_inspection_log_listRequest1();
            inValue.get_access_inspection_log_listRequest = get_access_inspection_log_listRequest;
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_access_inspection_log_listResponse1 retVal = ((Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information)(this)).get_access_inspection_log_list(inValue);
            return retVal.get_access_inspection_log_listResponse;
        }
        
        /// <summary>
        /// Method
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_access_inspection_log_enumerationResponse1 Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information.destroy_access_inspection_log_enumeration(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_access_inspection_log_enumerationRequest1 request) {
            return base.Channel.destroy_access_inspection_log_enumeration(request);
        }
        
        /// <summary>
        /// Method
        /// </summary>
        public Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_access_inspection_log_enumerationResponse destroy_access_inspection_log_enumeration(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_access_inspection_log_enumerationRequest destroy_access_inspection_log_enumerationRequest) {
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_access_inspection_log_enumerationRequest1 inValue = new Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_access_inspection_log_enumerationRequest1();
            inValue.destroy_access_inspection_log_enumerationRequest = destroy_access_inspection_log_enumerationRequest;
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_access_inspection_log_enumerationResponse1 retVal = ((Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information)(this)).destroy_access_inspection_log_enumeration(inValue);
            return retVal.destroy_access_inspection_log_enumerationResponse;
        }
        
        /// <summary>
        /// Method
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_operation_inspection_log_countResponse1 Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information.get_operation_inspection_log_count(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_operation_inspection_log_countRequest1 request) {
            return base.Channel.get_operation_inspection_log_count(request);
        }
        
        /// <summary>
        /// Method
        /// </summary>
        public Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_operation_inspection_log_countResponse get_operation_inspection_log_count(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_operation_inspection_log_countRequest get_operation_inspection_log_countRequest) {
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_operation_inspection_log_countRequest1 inValue = new Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_operation_inspection_log_countRequest1();
            inValue.get_operation_inspection_log_countRequest = get_operation_inspection_log_countRequest;
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_operation_inspection_log_countResponse1 retVal = ((Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information)(this)).get_operation_inspection_log_count(inValue);
            return retVal.get_operation_inspection_log_countResponse;
        }
        
        /// <summary>
        /// Method
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_operation_inspection_log_enumerationResponse1 Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information.create_operation_inspection_log_enumeration(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_operation_inspection_log_enumerationRequest1 request) {
            return base.Channel.create_operation_inspection_log_enumeration(request);
        }
        
        /// <summary>
        /// Method
        /// </summary>
        public Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_operation_inspection_log_enumerationResponse create_operation_inspection_log_enumeration(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_operation_inspection_log_enumerationRequest create_operation_inspection_log_enumerationRequest) {
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_operation_inspection_log_enumerationRequest1 inValue = new Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_operation_inspection_log_enumerationRequest1();
            inValue.create_operation_inspection_log_enumerationRequest = create_operation_inspection_log_enumerationRequest;
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_operation_inspection_log_enumerationResponse1 retVal = ((Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information)(this)).create_operation_inspection_log_enumeration(inValue);
            return retVal.create_operation_inspection_log_enumerationResponse;
        }
        
        /// <summary>
        /// Method
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_operation_inspection_log_listResponse1 Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information.get_operation_inspection_log_list(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_operation_inspection_log_listRequest1 request) {
            return base.Channel.get_operation_inspection_log_list(request);
        }
        
        /// <summary>
        /// Method
        /// </summary>
        public Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_operation_inspection_log_listResponse get_operation_inspection_log_list(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_operation_inspection_log_listRequest get_operation_inspection_log_listRequest) {
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_operation_inspection_log_listRequest1 inValue = new Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_operation_inspection_log_listRequest1();
            inValue.get_operation_inspection_log_listRequest = get_operation_inspection_log_listRequest;
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_operation_inspection_log_listResponse1 retVal = ((Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information)(this)).get_operation_inspection_log_list(inValue);
            return retVal.get_operation_inspection_log_listResponse;
        }
        
        /// <summary>
        /// Method
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_operation_inspection_log_enumerationResponse1 Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information.destroy_operation_inspection_log_enumeration(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_operation_inspection_log_enumerationRequest1 request) {
            return base.Channel.destroy_operation_inspection_log_enumeration(request);
        }
        
        /// <summary>
        /// Method
        /// </summary>
        public Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_operation_inspection_log_enumerationResponse destroy_operation_inspection_log_enumeration(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_operation_inspection_log_enumerationRequest destroy_operation_inspection_log_enumerationRequest) {
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_operation_inspection_log_enumerationRequest1 inValue = new Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_operation_inspection_log_enumerationRequest1();
            inValue.destroy_operation_inspection_log_enumerationRequest = destroy_operation_inspection_log_enumerationRequest;
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_operation_inspection_log_enumerationResponse1 retVal = ((Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information)(this)).destroy_operation_inspection_log_enumeration(inValue);
            return retVal.destroy_operation_inspection_log_enumerationResponse;
        }
        
        /// <summary>
        /// Method
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_security_communication_inspection_log_countResponse1 Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information.get_security_communication_inspection_log_count(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_security_communication_inspection_log_countRequest1 request) {
            return base.Channel.get_security_communication_inspection_log_count(request);
        }
        
        /// <summary>
        /// Method
        /// </summary>
        public Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_security_communication_inspection_log_countResponse get_security_communication_inspection_log_count(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_security_communication_inspection_log_countRequest get_security_communication_inspection_log_countRequest) {
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_security_communication_inspection_log_countRequest1 inValue = new Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_security_communication_inspection_log_countRequest1();
            inValue.get_security_communication_inspection_log_countRequest = get_security_communication_inspection_log_countRequest;
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_security_communication_inspection_log_countResponse1 retVal = ((Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information)(this)).get_security_communication_inspection_log_count(inValue);
            return retVal.get_security_communication_inspection_log_countResponse;
        }
        
        /// <summary>
        /// Method
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_security_communication_inspection_log_enumerationResponse1 Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information.create_security_communication_inspection_log_enumeration(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_security_communication_inspection_log_enumerationRequest1 request) {
            return base.Channel.create_security_communication_inspection_log_enumeration(request);
        }
        
        /// <summary>
        /// Method
        /// </summary>
        public Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_security_communication_inspection_log_enumerationResponse create_security_communication_inspection_log_enumeration(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_security_communication_inspection_log_enumerationRequest create_security_communication_inspection_log_enumerationRequest) {
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_security_communication_inspection_log_enumerationRequest1 inValue = new Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_security_communication_inspection_log_enumerationRequest1();
            inValue.create_security_communication_inspection_log_enumerationRequest = create_security_communication_inspection_log_enumerationRequest;
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.create_security_communication_inspection_log_enumerationResponse1 retVal = ((Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information)(this)).create_security_communication_inspection_log_enumeration(inValue);
            return retVal.create_security_communication_inspection_log_enumerationResponse;
        }
        
        /// <summary>
        /// Method
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_security_communication_inspection_log_listResponse1 Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information.get_security_communication_inspection_log_list(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_security_communication_inspection_log_listRequest1 request) {
            return base.Channel.get_security_communication_inspection_log_list(request);
        }
        
        /// <summary>
        /// Method
        /// </summary>
        public Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_security_communication_inspection_log_listResponse get_security_communication_inspection_log_list(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_security_communication_inspection_log_listRequest get_security_communication_inspection_log_listRequest) {
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_security_communication_inspection_log_listRequest1 inValue = new Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_security_communication_inspection_log_listRequest1();
            inValue.get_security_communication_inspection_log_listRequest = get_security_communication_inspection_log_listRequest;
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.get_security_communication_inspection_log_listResponse1 retVal = ((Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information)(this)).get_security_communication_inspection_log_list(inValue);
            return retVal.get_security_communication_inspection_log_listResponse;
        }
        
        /// <summary>
        /// Method
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_security_communication_inspection_log_enumerationResponse1 Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information.destroy_security_communication_inspection_log_enumeration(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_security_communication_inspection_log_enumerationRequest1 request) {
            return base.Channel.destroy_security_communication_inspection_log_enumeration(request);
        }
        
        /// <summary>
        /// Method
        /// </summary>
        public Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_security_communication_inspection_log_enumerationResponse destroy_security_communication_inspection_log_enumeration(Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_security_communication_inspection_log_enumerationRequest destroy_security_communication_inspection_log_enumerationRequest) {
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_security_communication_inspection_log_enumerationRequest1 inValue = new Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_security_communication_inspection_log_enumerationRequest1();
            inValue.destroy_security_communication_inspection_log_enumerationRequest = destroy_security_communication_inspection_log_enumerationRequest;
            Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.destroy_security_communication_inspection_log_enumerationResponse1 retVal = ((Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract.log_information)(this)).destroy_security_communication_inspection_log_enumeration(inValue);
            return retVal.destroy_security_communication_inspection_log_enumerationResponse;
        }
    }
}
