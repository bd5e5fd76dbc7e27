namespace Privovio.Bravalia.DeviceSetting.DeviceSettingContract {

    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Xml;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
        public partial class REMOTE_MAINTENANCE_SETTING_ENTRY {
            
            private string remote_maintenance_modeField;
            
            private string connect_modeField;
            
            private string connect_mode_switch_settingField;
            
            private int connect_mode_switch_timeField;
            
            private bool connect_mode_switch_timeFieldSpecified;
            
            private string remote_panel_use_authorityField;
            
            [System.Xml.Serialization.XmlElementAttribute(Order=0)]
            public string remote_maintenance_mode {
                get {
                    return this.remote_maintenance_modeField;
                }
                set {
                    this.remote_maintenance_modeField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=1)]
            public string connect_mode {
                get {
                    return this.connect_modeField;
                }
                set {
                    this.connect_modeField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute(Order=2)]
            public string connect_mode_switch_setting {
                get {
                    return this.connect_mode_switch_settingField;
                }
                set {
                    this.connect_mode_switch_settingField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=3)]
            public int connect_mode_switch_time {
                get {
                    return this.connect_mode_switch_timeField;
                }
                set {
                    this.connect_mode_switch_timeField = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool connect_mode_switch_timeSpecified {
                get {
                    return this.connect_mode_switch_timeFieldSpecified;
                }
                set {
                    this.connect_mode_switch_timeFieldSpecified = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=4)]
            public string remote_panel_use_authority {
                get {
                    return this.remote_panel_use_authorityField;
                }
                set {
                    this.remote_panel_use_authorityField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.SerializableAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public partial class RAM_DISK_SETTING_ENTRY {
            
            private string ram_disk_modeField;
            
            private int ram_disk_sizeField;
            
            private bool ram_disk_sizeFieldSpecified;
            
            [System.Xml.Serialization.XmlElementAttribute(Order=0)]
            public string ram_disk_mode {
                get {
                    return this.ram_disk_modeField;
                }
                set {
                    this.ram_disk_modeField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=1)]
            public int ram_disk_size {
                get {
                    return this.ram_disk_sizeField;
                }
                set {
                    this.ram_disk_sizeField = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool ram_disk_sizeSpecified {
                get {
                    return this.ram_disk_sizeFieldSpecified;
                }
                set {
                    this.ram_disk_sizeFieldSpecified = value;
                }
            }
        }

        [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.SerializableAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public partial class GEOLOCATION_SETTING_ENTRY {
            
            private string geolocation_enableField;
            
            private int latitudeField;
            
            private bool latitudeFieldSpecified;
            
            private int longitudeField;
            
            private bool longitudeFieldSpecified;
            
            private int altitudeField;
            
            private bool altitudeFieldSpecified;
            
            [System.Xml.Serialization.XmlElementAttribute(Order=0)]
            public string geolocation_enable {
                get {
                    return this.geolocation_enableField;
                }
                set {
                    this.geolocation_enableField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=1)]
            public int latitude {
                get {
                    return this.latitudeField;
                }
                set {
                    this.latitudeField = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool latitudeSpecified {
                get {
                    return this.latitudeFieldSpecified;
                }
                set {
                    this.latitudeFieldSpecified = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=2)]
            public int longitude {
                get {
                    return this.longitudeField;
                }
                set {
                    this.longitudeField = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool longitudeSpecified {
                get {
                    return this.longitudeFieldSpecified;
                }
                set {
                    this.longitudeFieldSpecified = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=3)]
            public int altitude {
                get {
                    return this.altitudeField;
                }
                set {
                    this.altitudeField = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool altitudeSpecified {
                get {
                    return this.altitudeFieldSpecified;
                }
                set {
                    this.altitudeFieldSpecified = value;
                }
            }
        }

        [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.SerializableAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public partial class INSPECTION_LOG_SENDING_ENTRY {
            
            private string logging_enableField;
            
            private string sending_enableField;
            
            private int log_countField;
            
            private bool log_countFieldSpecified;
            
            private string destinationField;
            
            private string subjectField;
            
            [System.Xml.Serialization.XmlElementAttribute(Order=0)]
            public string logging_enable {
                get {
                    return this.logging_enableField;
                }
                set {
                    this.logging_enableField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=1)]
            public string sending_enable {
                get {
                    return this.sending_enableField;
                }
                set {
                    this.sending_enableField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=2)]
            public int log_count {
                get {
                    return this.log_countField;
                }
                set {
                    this.log_countField = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool log_countSpecified {
                get {
                    return this.log_countFieldSpecified;
                }
                set {
                    this.log_countFieldSpecified = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=3)]
            public string destination {
                get {
                    return this.destinationField;
                }
                set {
                    this.destinationField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=4)]
            public string subject {
                get {
                    return this.subjectField;
                }
                set {
                    this.subjectField = value;
                }
            }
        }

        [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.SerializableAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public partial class INSPECTION_LOG_SETTING_ENTRY {
            
            private INSPECTION_LOG_SENDING_ENTRY access_logField;
            
            private INSPECTION_LOG_SENDING_ENTRY operation_logField;
            
            private INSPECTION_LOG_SENDING_ENTRY security_communication_logField;
            
            [System.Xml.Serialization.XmlElementAttribute(Order=0)]
            public INSPECTION_LOG_SENDING_ENTRY access_log {
                get {
                    return this.access_logField;
                }
                set {
                    this.access_logField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=1)]
            public INSPECTION_LOG_SENDING_ENTRY operation_log {
                get {
                    return this.operation_logField;
                }
                set {
                    this.operation_logField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=2)]
            public INSPECTION_LOG_SENDING_ENTRY security_communication_log {
                get {
                    return this.security_communication_logField;
                }
                set {
                    this.security_communication_logField = value;
                }
            }
        }

        [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.SerializableAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public partial class JOB_ACCOUNTING_SETTING_ENTRY {
            
            private string modeField;
            
            [System.Xml.Serialization.XmlElementAttribute(Order=0)]
            public string mode {
                get {
                    return this.modeField;
                }
                set {
                    this.modeField = value;
                }
            }
        }

        [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.SerializableAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public partial class LOGICAL_INTERFACE_BLOCK_SETTING_ENTRY {
            
            private string usb_storageField;
            
            [System.Xml.Serialization.XmlElementAttribute(Order=0)]
            public string usb_storage {
                get {
                    return this.usb_storageField;
                }
                set {
                    this.usb_storageField = value;
                }
            }
        }

        [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.SerializableAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public partial class JOB_DISPLAY_SETTING_ENTRY {
            
            private string pjl_job_name_displayField;
            
            private string pjl_user_name_displayField;
            
            private string[] print_job_status_display_itemField;
            
            private string[] send_job_status_display_itemField;
            
            private string[] store_job_status_display_itemField;

            private string job_status_display_modeField;

            private string fax_communication_log_display_modeField;

            [System.Xml.Serialization.XmlElementAttribute(Order=0)]
            public string pjl_job_name_display {
                get {
                    return this.pjl_job_name_displayField;
                }
                set {
                    this.pjl_job_name_displayField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=1)]
            public string pjl_user_name_display {
                get {
                    return this.pjl_user_name_displayField;
                }
                set {
                    this.pjl_user_name_displayField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("print_job_status_display_item", Order=2)]
            public string[] print_job_status_display_item {
                get {
                    return this.print_job_status_display_itemField;
                }
                set {
                    this.print_job_status_display_itemField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("send_job_status_display_item", Order=3)]
            public string[] send_job_status_display_item {
                get {
                    return this.send_job_status_display_itemField;
                }
                set {
                    this.send_job_status_display_itemField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("store_job_status_display_item", Order=4)]
            public string[] store_job_status_display_item {
                get {
                    return this.store_job_status_display_itemField;
                }
                set {
                    this.store_job_status_display_itemField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=5)]
            public string job_status_display_mode {
                get {
                    return this.job_status_display_modeField;
                }
                set {
                    this.job_status_display_modeField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=6)]
            public string fax_communication_log_display_mode {
                get {
                    return this.fax_communication_log_display_modeField;
                }
                set {
                    this.fax_communication_log_display_modeField = value;
                }
            }
        }

        [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.SerializableAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public partial class FINISHER_SETTING_ENTRY {
            
            private string manual_staple_settingField;
            
            private int manual_staple_auto_clear_timerField;
            
            private bool manual_staple_auto_clear_timerFieldSpecified;
            
            private string staple_job_jam_recovery_settingField;
            
            private string staple_position_settingField;
            
            [System.Xml.Serialization.XmlElementAttribute(Order=0)]
            public string manual_staple_setting {
                get {
                    return this.manual_staple_settingField;
                }
                set {
                    this.manual_staple_settingField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=1)]
            public int manual_staple_auto_clear_timer {
                get {
                    return this.manual_staple_auto_clear_timerField;
                }
                set {
                    this.manual_staple_auto_clear_timerField = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool manual_staple_auto_clear_timerSpecified {
                get {
                    return this.manual_staple_auto_clear_timerFieldSpecified;
                }
                set {
                    this.manual_staple_auto_clear_timerFieldSpecified = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=2)]
            public string staple_job_jam_recovery_setting {
                get {
                    return this.staple_job_jam_recovery_settingField;
                }
                set {
                    this.staple_job_jam_recovery_settingField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=3)]
            public string staple_position_setting {
                get {
                    return this.staple_position_settingField;
                }
                set {
                    this.staple_position_settingField = value;
                }
            }
        }

        [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.SerializableAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public partial class STAMP_ADDITIONAL_INFORMATION_SETTING_ENTRY {
            
            private string additional_information_modeField;
            
            private string[] additional_information_kindField;
            
            private string[] additional_information_charactersField;
            
            private string date_formatField;
            
            private int start_page_numberField;
            
            private bool start_page_numberFieldSpecified;
            
            private string stamp_positionField;
            
            private FONT_SETTING_ENTRY font_settingField;
            
            private string stamp_additional_modeField;
            
            private int start_page_number_of_digitsField;
            
            private bool start_page_number_of_digitsFieldSpecified;
            
            [System.Xml.Serialization.XmlElementAttribute(Order=0)]
            public string additional_information_mode {
                get {
                    return this.additional_information_modeField;
                }
                set {
                    this.additional_information_modeField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("additional_information_kind", Order=1)]
            public string[] additional_information_kind {
                get {
                    return this.additional_information_kindField;
                }
                set {
                    this.additional_information_kindField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("additional_information_characters", Order=2)]
            public string[] additional_information_characters {
                get {
                    return this.additional_information_charactersField;
                }
                set {
                    this.additional_information_charactersField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=3)]
            public string date_format {
                get {
                    return this.date_formatField;
                }
                set {
                    this.date_formatField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=4)]
            public int start_page_number {
                get {
                    return this.start_page_numberField;
                }
                set {
                    this.start_page_numberField = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool start_page_numberSpecified {
                get {
                    return this.start_page_numberFieldSpecified;
                }
                set {
                    this.start_page_numberFieldSpecified = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=5)]
            public string stamp_position {
                get {
                    return this.stamp_positionField;
                }
                set {
                    this.stamp_positionField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=6)]
            public FONT_SETTING_ENTRY font_setting {
                get {
                    return this.font_settingField;
                }
                set {
                    this.font_settingField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=7)]
            public string stamp_additional_mode {
                get {
                    return this.stamp_additional_modeField;
                }
                set {
                    this.stamp_additional_modeField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=8)]
            public int start_page_number_of_digits {
                get {
                    return this.start_page_number_of_digitsField;
                }
                set {
                    this.start_page_number_of_digitsField = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool start_page_number_of_digitsSpecified {
                get {
                    return this.start_page_number_of_digitsFieldSpecified;
                }
                set {
                    this.start_page_number_of_digitsFieldSpecified = value;
                }
            }
        }

        [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.SerializableAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public partial class FONT_SETTING_ENTRY {
            
            private string sizeField;
            
            private string[] styleField;
            
            private string typeField;
            
            private string colorField;
            
            private int densityField;
            
            private bool densityFieldSpecified;
            
            private string backgroundField;
            
            private int position_adjustment_left_rightField;
            
            private bool position_adjustment_left_rightFieldSpecified;
            
            private int position_adjustment_top_bottomField;
            
            private bool position_adjustment_top_bottomFieldSpecified;
            
            private string duplex_position_alignmentField;
            
            private int position_adjustment_left_right_1_over_100_mmField;
            
            private bool position_adjustment_left_right_1_over_100_mmFieldSpecified;
            
            private int position_adjustment_top_bottom_1_over_100_mmField;
            
            private bool position_adjustment_top_bottom_1_over_100_mmFieldSpecified;
            
            [System.Xml.Serialization.XmlElementAttribute(Order=0)]
            public string size {
                get {
                    return this.sizeField;
                }
                set {
                    this.sizeField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("style", Order=1)]
            public string[] style {
                get {
                    return this.styleField;
                }
                set {
                    this.styleField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=2)]
            public string type {
                get {
                    return this.typeField;
                }
                set {
                    this.typeField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=3)]
            public string color {
                get {
                    return this.colorField;
                }
                set {
                    this.colorField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=4)]
            public int density {
                get {
                    return this.densityField;
                }
                set {
                    this.densityField = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool densitySpecified {
                get {
                    return this.densityFieldSpecified;
                }
                set {
                    this.densityFieldSpecified = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=5)]
            public string background {
                get {
                    return this.backgroundField;
                }
                set {
                    this.backgroundField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=6)]
            public int position_adjustment_left_right {
                get {
                    return this.position_adjustment_left_rightField;
                }
                set {
                    this.position_adjustment_left_rightField = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool position_adjustment_left_rightSpecified {
                get {
                    return this.position_adjustment_left_rightFieldSpecified;
                }
                set {
                    this.position_adjustment_left_rightFieldSpecified = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=7)]
            public int position_adjustment_top_bottom {
                get {
                    return this.position_adjustment_top_bottomField;
                }
                set {
                    this.position_adjustment_top_bottomField = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool position_adjustment_top_bottomSpecified {
                get {
                    return this.position_adjustment_top_bottomFieldSpecified;
                }
                set {
                    this.position_adjustment_top_bottomFieldSpecified = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=8)]
            public string duplex_position_alignment {
                get {
                    return this.duplex_position_alignmentField;
                }
                set {
                    this.duplex_position_alignmentField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=9)]
            public int position_adjustment_left_right_1_over_100_mm {
                get {
                    return this.position_adjustment_left_right_1_over_100_mmField;
                }
                set {
                    this.position_adjustment_left_right_1_over_100_mmField = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool position_adjustment_left_right_1_over_100_mmSpecified {
                get {
                    return this.position_adjustment_left_right_1_over_100_mmFieldSpecified;
                }
                set {
                    this.position_adjustment_left_right_1_over_100_mmFieldSpecified = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=10)]
            public int position_adjustment_top_bottom_1_over_100_mm {
                get {
                    return this.position_adjustment_top_bottom_1_over_100_mmField;
                }
                set {
                    this.position_adjustment_top_bottom_1_over_100_mmField = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool position_adjustment_top_bottom_1_over_100_mmSpecified {
                get {
                    return this.position_adjustment_top_bottom_1_over_100_mmFieldSpecified;
                }
                set {
                    this.position_adjustment_top_bottom_1_over_100_mmFieldSpecified = value;
                }
            }
        }

        [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.SerializableAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public partial class STAMP_SETTING_ENTRY {
            
            private string modeField;
            
            private string stamp_charactersField;
            
            private string stamp_positionField;
            
            private FONT_SETTING_ENTRY font_settingField;
            
            private string stamp_additional_modeField;
            
            private string ornamental_stringField;
            
            private int rotation_angleField;

            private bool rotation_angleFieldSpecified;

            [System.Xml.Serialization.XmlElementAttribute(Order=0)]
            public string mode {
                get {
                    return this.modeField;
                }
                set {
                    this.modeField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
            public string stamp_characters
            {
                get
                {
                    return this.stamp_charactersField;
                }
                set
                {
                    this.stamp_charactersField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=2)]
            public string stamp_position {
                get {
                    return this.stamp_positionField;
                }
                set {
                    this.stamp_positionField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=3)]
            public FONT_SETTING_ENTRY font_setting {
                get {
                    return this.font_settingField;
                }
                set {
                    this.font_settingField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=4)]
            public string stamp_additional_mode {
                get {
                    return this.stamp_additional_modeField;
                }
                set {
                    this.stamp_additional_modeField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=5)]
            public string ornamental_string {
                get {
                    return this.ornamental_stringField;
                }
                set {
                    this.ornamental_stringField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=6)]
            public int rotation_angle {
                get {
                    return this.rotation_angleField;
                }
                set {
                    this.rotation_angleField = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool rotation_angleSpecified {
                get {
                    return this.rotation_angleFieldSpecified;
                }
                set {
                    this.rotation_angleFieldSpecified = value;
                }
            }
        }

        [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.SerializableAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public partial class BATES_STAMP_ENTRY {
            
            private STAMP_SETTING_ENTRY stamp_settingField;
            
            private STAMP_ADDITIONAL_INFORMATION_SETTING_ENTRY stamp_additional_information_settingField;
            
            [System.Xml.Serialization.XmlElementAttribute(Order=0)]
            public STAMP_SETTING_ENTRY stamp_setting {
                get {
                    return this.stamp_settingField;
                }
                set {
                    this.stamp_settingField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=1)]
            public STAMP_ADDITIONAL_INFORMATION_SETTING_ENTRY stamp_additional_information_setting {
                get {
                    return this.stamp_additional_information_settingField;
                }
                set {
                    this.stamp_additional_information_settingField = value;
                }
            }
        }

        [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.SerializableAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public partial class STAMP_BASIC_FONT_SETTING_ENTRY {
            
            private string typeField;
            
            private int size1Field;
            
            private bool size1FieldSpecified;
            
            private int size2Field;
            
            private bool size2FieldSpecified;
            
            private int size3Field;
            
            private bool size3FieldSpecified;
            
            [System.Xml.Serialization.XmlElementAttribute(Order=0)]
            public string type {
                get {
                    return this.typeField;
                }
                set {
                    this.typeField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=1)]
            public int size1 {
                get {
                    return this.size1Field;
                }
                set {
                    this.size1Field = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool size1Specified {
                get {
                    return this.size1FieldSpecified;
                }
                set {
                    this.size1FieldSpecified = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=2)]
            public int size2 {
                get {
                    return this.size2Field;
                }
                set {
                    this.size2Field = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool size2Specified {
                get {
                    return this.size2FieldSpecified;
                }
                set {
                    this.size2FieldSpecified = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=3)]
            public int size3 {
                get {
                    return this.size3Field;
                }
                set {
                    this.size3Field = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool size3Specified {
                get {
                    return this.size3FieldSpecified;
                }
                set {
                    this.size3FieldSpecified = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.SerializableAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public partial class STAMP_BASIC_SETTING_ENTRY {

            private string[] stamp_charactersField;
            
            private STAMP_BASIC_FONT_SETTING_ENTRY page_font_settingField;
            
            private STAMP_BASIC_FONT_SETTING_ENTRY additional_information_font_settingField;
            
            private STAMP_BASIC_FONT_SETTING_ENTRY stamp_font_settingField;
            
            [System.Xml.Serialization.XmlElementAttribute("stamp_characters",Order=0)]
            public string[] stamp_characters {
                get {
                    return this.stamp_charactersField;
                }
                set {
                    this.stamp_charactersField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
            public STAMP_BASIC_FONT_SETTING_ENTRY page_font_setting
            {
                get
                {
                    return this.page_font_settingField;
                }
                set
                {
                    this.page_font_settingField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=2)]
            public STAMP_BASIC_FONT_SETTING_ENTRY additional_information_font_setting {
                get {
                    return this.additional_information_font_settingField;
                }
                set {
                    this.additional_information_font_settingField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=3)]
            public STAMP_BASIC_FONT_SETTING_ENTRY stamp_font_setting {
                get {
                    return this.stamp_font_settingField;
                }
                set {
                    this.stamp_font_settingField = value;
                }
            }
        }

        [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.SerializableAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public partial class BATES_STAMP_SETTING_ENTRY {
            
            private STAMP_BASIC_SETTING_ENTRY basic_settingField;
            
            private BATES_STAMP_ENTRY print_job_stamp_settingField;
            
            private BATES_STAMP_ENTRY send_job_stamp_settingField;
            
            private BATES_STAMP_ENTRY store_job_stamp_settingField;
            
            [System.Xml.Serialization.XmlElementAttribute(Order=0)]
            public STAMP_BASIC_SETTING_ENTRY basic_setting {
                get {
                    return this.basic_settingField;
                }
                set {
                    this.basic_settingField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=1)]
            public BATES_STAMP_ENTRY print_job_stamp_setting {
                get {
                    return this.print_job_stamp_settingField;
                }
                set {
                    this.print_job_stamp_settingField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=2)]
            public BATES_STAMP_ENTRY send_job_stamp_setting {
                get {
                    return this.send_job_stamp_settingField;
                }
                set {
                    this.send_job_stamp_settingField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=3)]
            public BATES_STAMP_ENTRY store_job_stamp_setting {
                get {
                    return this.store_job_stamp_settingField;
                }
                set {
                    this.store_job_stamp_settingField = value;
                }
            }
        }
}
