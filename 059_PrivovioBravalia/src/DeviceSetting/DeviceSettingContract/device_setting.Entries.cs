// Data types that the device_setting slices reference and no slice declares: plain svcutil-style data classes (their members are read by no caller).
namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class ASSET_NUMBER_SETTING_CAPABILITY_ENTRY {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class ASSET_NUMBER_SETTING_ENTRY {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class BLUETOOTH_SETTING_CAPABILITY_ENTRY {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class CALIBRATION_SETTING_CAPABILITY_ENTRY {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class CALIBRATION_SETTING_ENTRY {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class CONFIDENTIAL_DOCUMENT_GUARD_SETTING_CAPABILITY_ENTRY {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class CONFIDENTIAL_DOCUMENT_GUARD_SETTING_ENTRY {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class EXCLUSIVE_BLACK_AND_WHITE_SETTING_CAPABILITY_ENTRY {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class EXCLUSIVE_BLACK_AND_WHITE_SETTING_ENTRY {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class EXTERNAL_ADDRESS_BOOK_SETTING_CAPABILITY_ENTRY {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class FAX_REMOTE_DIAGNOSTICS_SETTING_CAPABILITY_ENTRY {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class FAX_REMOTE_DIAGNOSTICS_SETTING_ENTRY {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class FAX_SERVER_LINKAGE_CAPABILITY_ENTRY {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class FILE_SETTING_CAPABILITY_ENTRY {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class FILE_SETTING_ENTRY {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class IC_CARD_SETTING_CAPABILITY_ENTRY {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class IC_CARD_SETTING_ENTRY {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class JOB_DIVISION_SETTING_CAPABILITY_ENTRY {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class JOB_LOG_SETTING_CAPABILITY_ENTRY {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class JOB_LOG_SETTING_ENTRY {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class LDAP_DISPLAY_MODE_TYPE_CAPABILITY_ENTRY {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class MAIL_SENDING_INTERVAL_SETTING_CAPABILITY_ENTRY {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class NFC_SETTING_CAPABILITY_ENTRY {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class ORIGINAL_ORIENTATION_CONFIRMATION_SETTING_CAPABILITY_ENTRY {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class ORIGINAL_ORIENTATION_CONFIRMATION_SETTING_ENTRY {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class REMOTE_MAINTENANCE_MANAGER_SETTING_CAPABILITY_ENTRY {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class REMOTE_MAINTENANCE_SETTING_CAPABILITY_ENTRY {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class REMOTE_PANEL_SETTING_CAPABILITY_ENTRY {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class REPORT_MAIL_SETTING_CAPABILITY_ENTRY {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class SANITIZATION_SETTING_CAPABILITY_ENTRY {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class SCHEDULED_REPORT_MAIL_SETTING_ENTRY {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class SERVICE_MASTER_SETTING_CAPABILITY_ENTRY {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class SSFC_JOB_LOG_SETTING_CAPABILITY_ENTRY {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class SSFC_JOB_LOG_SETTING_ENTRY {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class STORE_SENDING_ORIGINAL_IMAGE_SETTING_CAPABILITY_ENTRY {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class STORE_SENDING_ORIGINAL_IMAGE_SETTING_ENTRY {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class VARIABLE_TYPE_DATETIME_CAPABILITY_ENTRY {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
    public partial class WEEK_TYPE_CAPABILITY_ENTRY {
    }
}
