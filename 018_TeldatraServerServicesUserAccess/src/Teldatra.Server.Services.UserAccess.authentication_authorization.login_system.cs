using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Teldatra.Server.Services.UserAccess
{
    [Serializable]
    [GeneratedCode("svcutil", "4.0.30319.18020")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    public class login_systemRequest
    {
        private LOGIN_INFORMATION_ENTRY login_infoField;
        private string authentication_typeField;
        private string serial_idField;
        private int versionField;
        private bool versionFieldSpecified;
        private string login_sourceField;

        [XmlElement(Order = 0)]
        public LOGIN_INFORMATION_ENTRY login_info
        {
            get
            {
                return this.login_infoField;
            }
            set
            {
                this.login_infoField = value;
            }
        }

        [XmlElement(Order = 1)]
        public string authentication_type
        {
            get
            {
                return this.authentication_typeField;
            }
            set
            {
                this.authentication_typeField = value;
            }
        }

        [XmlElement(Order = 2)]
        public string serial_id
        {
            get
            {
                return this.serial_idField;
            }
            set
            {
                this.serial_idField = value;
            }
        }

        [XmlElement(Order = 3)]
        public int version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }

        [XmlIgnore]
        public bool versionSpecified
        {
            get
            {
                return this.versionFieldSpecified;
            }
            set
            {
                this.versionFieldSpecified = value;
            }
        }

        [XmlElement(Order = 4)]
        public string login_source
        {
            get
            {
                return this.login_sourceField;
            }
            set
            {
                this.login_sourceField = value;
            }
        }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    [GeneratedCode("svcutil", "4.0.30319.18020")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class LOGIN_INFORMATION_ENTRY
    {

        private object itemField;
        [XmlElement("user_info", typeof(USER_INFORMATION_ENTRY), Order = 0)]
        [XmlElement("user_pin_info", typeof(USER_PIN_INFORMATION_ENTRY), Order = 0)]
        [XmlElement("user_card_info", typeof(USER_CARD_INFORMATION_ENTRY), Order = 0)]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    [GeneratedCode("svcutil", "4.0.30319.18020")]
    [DesignerCategory("code")]
    public class USER_CARD_INFORMATION_ENTRY
    {
        private string card_idField;
        private string card_dataField;
        private string domainField;
        private string passwordField;
        private string card_typeField;
        private USER_PIN_INFORMATION_ENTRY user_pin_infoField;

        [XmlElement(Order = 0)]
        public string card_id
        {
            get
            {
                return this.card_idField;
            }
            set
            {
                this.card_idField = value;
            }
        }
        [XmlElement(Order = 1)]
        public string card_data
        {
            get
            {
                return this.card_dataField;
            }
            set
            {
                this.card_dataField = value;
            }
        }
        [XmlElement(Order = 2)]
        public string domain
        {
            get
            {
                return this.domainField;
            }
            set
            {
                this.domainField = value;
            }
        }
        [XmlElement(Order = 3)]
        public string password
        {
            get
            {
                return this.passwordField;
            }
            set
            {
                this.passwordField = value;
            }
        }
        [XmlElement(Order = 4)]
        public string card_type
        {
            get
            {
                return this.card_typeField;
            }
            set
            {
                this.card_typeField = value;
            }
        }
        [XmlElement(Order = 5)]
        public USER_PIN_INFORMATION_ENTRY user_pin_info
        {
            get
            {
                return this.user_pin_infoField;
            }
            set
            {
                this.user_pin_infoField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("svcutil", "4.0.30319.18020")]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    [DebuggerStepThrough]
    public class USER_PIN_INFORMATION_ENTRY
    {

        private string pin_codeField;
        [XmlElement(Order = 0)]
        public string pin_code
        {
            get
            {
                return this.pin_codeField;
            }
            set
            {
                this.pin_codeField = value;
            }
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.cydalio.com/ws/user_manager/authentication_authorization")]
    [GeneratedCode("svcutil", "4.0.30319.18020")]
    public class WRITEABLE_USER_INFORMATION_ENTRY
    {
        private USER_CARD_INFORMATION_ENTRY user_card_infoField;
        [XmlElement(Order = 0)]
        public USER_CARD_INFORMATION_ENTRY user_card_info
        {
            get
            {
                return this.user_card_infoField;
            }
            set
            {
                this.user_card_infoField = value;
            }
        }
    }
}
