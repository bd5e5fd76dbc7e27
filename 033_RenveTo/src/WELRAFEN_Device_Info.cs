/*
 * Bundles a device's serial number with its alert, counter and toner objects in one mutable
 * holder. The constructor fills all four fields, and the properties read or replace them without
 * any further logic.
 */
namespace RenveTo
{
    public class WELRAFEN_Device_Info
    {
        #region Atributos

        private WELRAFEN_Alert oWelrafenAlert;
        private WELRAFEN_COUNTER oWelrafenCounter;
        private WELRAFEN_TONER oWelrafenToner;
        private string serialNum;

        #endregion Atributos

        #region Getters & Setters
        public WELRAFEN_Alert WelrafenAlert
        {
            get { return oWelrafenAlert; }
            set { oWelrafenAlert = value; }
        }

        public WELRAFEN_COUNTER WelrafenCounter
        {
            get { return oWelrafenCounter; }
            set { oWelrafenCounter = value; }
        }

        public string SerialNum { get => serialNum; set => serialNum = value; }
        public WELRAFEN_TONER WelrafenToner { get => oWelrafenToner; set => oWelrafenToner = value; }

        #endregion

        #region Constructores

        /// <summary>
        /// Stores the given values as they are, null included; no argument is checked.
        /// </summary>
        public WELRAFEN_Device_Info(string serialNum, WELRAFEN_Alert oWelrafenAlert, WELRAFEN_COUNTER oWelrafenCounter, WELRAFEN_TONER oWelrafenToner)
        {
            this.serialNum = serialNum;
            this.oWelrafenAlert = oWelrafenAlert;
            this.oWelrafenCounter = oWelrafenCounter;
            this.oWelrafenToner = oWelrafenToner;
        }

        #endregion


    }
}
