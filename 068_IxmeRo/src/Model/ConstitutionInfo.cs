/*
 * Holds the device's constitution values (print speed, total memory, colour type, and duplex,
 * punch, staple, fax and scanner availability) as plain fields. Each field is set on its own
 * through a setter and read through the getters of IConstitutionInfo. Nothing checks the values,
 * and a field that is never set keeps its default of 0, false or the enum value numbered 0. Dump
 * writes all of them in one log line.
 */
using IxmeRo.Common;
using log4net;

namespace IxmeRo.Model
{
    /// <summary><b>ConstitutionInfo</b> Class: print speed, memory, colour and the options of the device.</summary>
    class ConstitutionInfo : IConstitutionInfo
    {
        private readonly ILog logger = LogManager.GetLogger(typeof(ConstitutionInfo));

        private int m_PrintSpeed;
        private bool m_IsDuplexEnabled;
        private int m_TotalMemory;
        private DeviceColorType m_ColorType;
        private bool m_IsPunchAvailable;
        private bool m_IsStapleAvailable;
        private bool m_IsFAXAvailable;
        private bool m_IsScannerAvailable;

        public int GetPrintSpeed() { return this.m_PrintSpeed; }
        public bool IsDuplexEnabled() { return this.m_IsDuplexEnabled; }
        public int GetTotalMemory() { return this.m_TotalMemory; }
        public DeviceColorType GetColorType() { return this.m_ColorType; }
        public bool IsPunchAvailable() { return this.m_IsPunchAvailable; }
        public bool IsStapleAvailable() { return this.m_IsStapleAvailable; }
        public bool IsFAXAvailable() { return this.m_IsFAXAvailable; }
        public bool IsScannerAvailable() { return this.m_IsScannerAvailable; }

        /// <summary>
        /// Each setter overwrites its field without checks, so a second call replaces the first
        /// value.
        /// </summary>
        public void SetPrintSpeed(int i_PrintSpeed) { this.m_PrintSpeed = i_PrintSpeed; }
        public void SetIsDuplexEnabled(bool i_Value) { this.m_IsDuplexEnabled = i_Value; }
        public void SetTotalMemory(int i_TotalMemory) { this.m_TotalMemory = i_TotalMemory; }
        public void SetColorType(DeviceColorType i_ColorType) { this.m_ColorType = i_ColorType; }
        public void SetIsPunchAvailable(bool i_Value) { this.m_IsPunchAvailable = i_Value; }
        public void SetIsStapleAvailable(bool i_Value) { this.m_IsStapleAvailable = i_Value; }
        public void SetIsFAXAvailable(bool i_Value) { this.m_IsFAXAvailable = i_Value; }
        public void SetIsScannerAvailable(bool i_Value) { this.m_IsScannerAvailable = i_Value; }

        public void Dump()
        {
            // All eight values go into one log line so they stay together, and the bool fields
            // print as True or False.
            logger.Info("[Device Controller] - ***ConstitutionInfo Dump()*** speed = " + m_PrintSpeed + ", memory = " + m_TotalMemory +
                ", color = " + m_ColorType + ", duplex = " + m_IsDuplexEnabled + ", punch = " + m_IsPunchAvailable + ", staple = " +
                m_IsStapleAvailable + ", fax = " + m_IsFAXAvailable + ", scanner = " + m_IsScannerAvailable);
        }
    }
}
