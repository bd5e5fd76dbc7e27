using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using QUARALOR.Common.DataAccess;
using log4net;
using System.Security.Cryptography;
using System.Net.Sockets;
using Privovio.Bravalia.AuthenticationAuthorization;

namespace Teldatra.Server.Device
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    public enum ACTIVATION_KEY_REQUIRED_TYPE
    {

        /// <remarks/>
        NOT_REQUIRED,

        /// <remarks/>
        REQUIRED,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")]
    public enum APPLICATION_CATEGORY_TYPE
    {

        /// <remarks/>
        ACCOUNTING,

        /// <remarks/>
        CAPTURE,

        /// <remarks/>
        USABILITY,

        /// <remarks/>
        DEVICE_MANAGEMENT,

        /// <remarks/>
        SECURITY,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    public enum APPLICATION_STATE_TYPE
    {

        /// <remarks/>
        READY,

        /// <remarks/>
        RUNNING,

        /// <remarks/>
        ERROR,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    public enum IMAGE_FILE_FORMAT_TYPE
    {

        /// <remarks/>
        PNG,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    public enum INSTALL_STATUS_TYPE
    {

        /// <remarks/>
        COMPLETED,

        /// <remarks/>
        INSTALLING,

        /// <remarks/>
        UNINSTALLING,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    public enum LICENSE_TYPE
    {

        /// <remarks/>
        NOT_USED,

        /// <remarks/>
        TRIAL,

        /// <remarks/>
        OFFICIAL,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")]
    public enum PROGRAM_TYPE
    {

        /// <remarks/>
        USER_INITIATED,

        /// <remarks/>
        RESIDENT,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")]
    public enum RESULT_CODE_TYPE
    {

        /// <remarks/>
        SUCCESS,

        /// <remarks/>
        ALL_GET_COMPLETE,

        /// <remarks/>
        SYSTEM_BUSY_ERROR,

        /// <remarks/>
        INTERNAL_ERROR,

        /// <remarks/>
        INVALID_VALUE_ERROR,

        /// <remarks/>
        INVALID_ACTIVATION_KEY_ERROR,

        /// <remarks/>
        DEEP_SLEEP_NOW_ERROR,

        /// <remarks/>
        MAXIMUM_INFORMATION_ERROR,

        /// <remarks/>
        OVERLAPPED_APPLICATION_CATEGORY_ERROR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")]
    public enum TRIAL_LICENSE_ENABLED_TYPE
    {

        /// <remarks/>
        CANNOT_BE_ENABLED,

        /// <remarks/>
        CAN_BE_ENABLED,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management", ConfigurationName = "Teldatra.Server.Device.hypas_application_management")]
    public interface hypas_application_management
    {

        // CODEGEN: Generating message contract since the wrapper name (get_service_information) of message get_service_informationRequest does not match the default value (get_service_information)
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management/ge" +
            "t_service_information", ReplyAction = "*")]
        get_service_informationResponse1 get_service_information(get_service_informationRequest1 request);

        // CODEGEN: Generating message contract since the wrapper name (install_hypas_application) of message install_hypas_applicationRequest does not match the default value (install_hypas_application)
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management/in" +
            "stall_hypas_application", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        install_hypas_applicationResponse1 install_hypas_application(install_hypas_applicationRequest1 request);

        // CODEGEN: Generating message contract since the wrapper name (check_hypas_application_install_status) of message check_hypas_application_install_statusRequest does not match the default value (check_hypas_application_install_status)
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management/ch" +
            "eck_hypas_application_install_status", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        check_hypas_application_install_statusResponse1 check_hypas_application_install_status(check_hypas_application_install_statusRequest1 request);

        // CODEGEN: Generating message contract since the wrapper name (get_hypas_application_count) of message get_hypas_application_countRequest does not match the default value (get_hypas_application_count)
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management/ge" +
            "t_hypas_application_count", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_hypas_application_countResponse1 get_hypas_application_count(get_hypas_application_countRequest1 request);

        // CODEGEN: Generating message contract since the wrapper name (create_hypas_application_enumeration) of message create_hypas_application_enumerationRequest does not match the default value (create_hypas_application_enumeration)
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management/cr" +
            "eate_hypas_application_enumeration", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        create_hypas_application_enumerationResponse1 create_hypas_application_enumeration(create_hypas_application_enumerationRequest1 request);

        // CODEGEN: Generating message contract since the wrapper name (get_hypas_application_list) of message get_hypas_application_listRequest does not match the default value (get_hypas_application_list)
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management/ge" +
            "t_hypas_application_list", ReplyAction = "*")]
        get_hypas_application_listResponse1 get_hypas_application_list(get_hypas_application_listRequest1 request);

        // CODEGEN: Generating message contract since the wrapper name (destroy_hypas_application_enumeration) of message destroy_hypas_application_enumerationRequest does not match the default value (destroy_hypas_application_enumeration)
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management/de" +
            "stroy_hypas_application_enumeration", ReplyAction = "*")]
        destroy_hypas_application_enumerationResponse1 destroy_hypas_application_enumeration(destroy_hypas_application_enumerationRequest1 request);

        // CODEGEN: Generating message contract since the wrapper name (activate_hypas_application) of message activate_hypas_applicationRequest does not match the default value (activate_hypas_application)
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management/ac" +
            "tivate_hypas_application", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        activate_hypas_applicationResponse1 activate_hypas_application(activate_hypas_applicationRequest1 request);

        // CODEGEN: Generating message contract since the wrapper name (deactivate_hypas_application) of message deactivate_hypas_applicationRequest does not match the default value (deactivate_hypas_application)
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management/de" +
            "activate_hypas_application", ReplyAction = "*")]
        deactivate_hypas_applicationResponse1 deactivate_hypas_application(deactivate_hypas_applicationRequest1 request);

        // CODEGEN: Generating message contract since the wrapper name (uninstall_hypas_application) of message uninstall_hypas_applicationRequest does not match the default value (uninstall_hypas_application)
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management/un" +
            "install_hypas_application", ReplyAction = "*")]
        uninstall_hypas_applicationResponse1 uninstall_hypas_application(uninstall_hypas_applicationRequest1 request);

        // CODEGEN: Generating message contract since the wrapper name (search_hypas_application_by_id) of message search_hypas_application_by_idRequest does not match the default value (search_hypas_application_by_id)
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management/se" +
            "arch_hypas_application_by_id", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        search_hypas_application_by_idResponse1 search_hypas_application_by_id(search_hypas_application_by_idRequest1 request);

        // CODEGEN: Generating message contract since the wrapper name (get_hypas_application_maximum_number) of message get_hypas_application_maximum_numberRequest does not match the default value (get_hypas_application_maximum_number)
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management/ge" +
            "t_hypas_application_maximum_number", ReplyAction = "*")]
        get_hypas_application_maximum_numberResponse1 get_hypas_application_maximum_number(get_hypas_application_maximum_numberRequest1 request);
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface hypas_application_managementCallback
    {

        [System.ServiceModel.OperationContractAttribute(IsOneWay = true, Action = "http://www.cydalio.com/ws/km-wsdl/extension/hypas_application_management/hyp" +
            "as_application_status")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void hypas_application_status(hypas_application_statusEvent1 request);
    }
}
