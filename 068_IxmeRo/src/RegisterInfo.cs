using IxmeRo.Common;
using log4net;

namespace IxmeRo
{
    /// <summary>
    /// Data for registering a device with the accounting system (IIxmeRo.RegisterDevice): the account-management type (job accounting
    /// on the device or by the job accounting server), the unit and company name, and the e-mail address the device's reports go to.
    /// </summary>
    public class RegisterInfo
    {
        private readonly ILog logger = LogManager.GetLogger(typeof(RegisterInfo));

        public JobAccountingModeType AccountManagementType { get; set; }

        public string UnitName { get; set; }

        public string CompanyName { get; set; }

        public string EMail { get; set; }

        public void Dump()
        {
            logger.Info("[Device Controller] -   ***RegisterInfo Dump()*** AccountManagementType = " + AccountManagementType + " UnitName = " + UnitName
                + " CompanyName = " + CompanyName + " EMail = " + EMail);
        }
    }
}
