/*
 * Receives log accumulation events pushed by a device; both callback operations pass the event to
 * LogAccumulation, which only reads the serial number and log type and writes them to the debug
 * log, so nothing is stored or forwarded.
 */
namespace Teldatra.Server.Services.UserAccess
{
    using System;
    using System.ServiceModel;
    using Privovio.Bravalia.DeviceLogInformation;
    using DeviceLogInformationContract = Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract;
    using log4net;

    /// <summary>
    /// The callback implementation of device log information service to receive log accumulation events from device.
    /// </summary>
    [ServiceBehavior(AddressFilterMode = AddressFilterMode.Any)]
    public class LogInformationCallback : DeviceLogInformationContract.log_informationCallback
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(LogInformationCallback));

        public void log_accumulation(DeviceLogInformationContract.log_accumulationEvent1 request)
        {
            if (log.IsDebugEnabled)
            {
                log.DebugFormat("Alphard2.LogEvent: Job Log Event Received");
            }

            LogAccumulation(request);
        }

        /// <summary>
        /// Behaves the same as log_accumulation apart from its debug message.
        /// </summary>
        public void log_accumulationEvent(DeviceLogInformationContract.log_accumulationEvent1 request)
        {
            if (log.IsDebugEnabled)
            {
                log.DebugFormat("Alphard2.LogEvent: Job Log Event Received2");
            }

            LogAccumulation(request);
        }

        private void LogAccumulation(DeviceLogInformationContract.log_accumulationEvent1 request)
        {
            string sSerialNumber = String.Empty;
            string sType = String.Empty;
            // When the event or its information part is missing, both values stay empty and the
            // empty values are logged.
            if (request != null && request.log_accumulationEvent != null && request.log_accumulationEvent.information != null)
            {
                sSerialNumber = request.log_accumulationEvent.information.serial_number;
                sType =  request.log_accumulationEvent.information.type;
            }

            if (log.IsDebugEnabled)
            {
                log.Debug("Alphard2.LogEvent: sSerialNumber - " + sSerialNumber);
                log.Debug("Alphard2.LogEvent: sType - " + sType);
            }
        }
    }
}
