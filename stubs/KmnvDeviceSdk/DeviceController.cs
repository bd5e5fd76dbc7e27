// Replacement for the Kmnv device SDK (not served): device properties read over SNMP (only the serial number, property 5012, is called).
using System;
using System.Collections.Generic;
using System.Text;
using Kmnv.Core.Adaptors;

namespace Kmnv.Device.Controllers.DeviceController
{
    public interface IDeviceController
    {
        /// <summary>A device property by its id; the answer is a <see cref="RequestResult"/>.</summary>
        object GetProperty(int propertyId);
    }

    /// <summary>The value of a property read from the device.</summary>
    public class RequestResult
    {
        public RequestResult(string stringValue)
        {
            StringValue = stringValue;
        }

        public string StringValue { get; private set; }
    }

    public class DeviceController : IDeviceController
    {
        // property id -> OID (Printer-MIB prtGeneralSerialNumber of the first printer)
        private static readonly Dictionary<int, string> s_PropertyOids = new Dictionary<int, string>
        {
            { 5012, "1.3.6.1.2.1.43.5.1.1.17.1" },
        };

        private readonly AdaptorParams m_Params;

        private DeviceController(AdaptorParams adaptorParams)
        {
            m_Params = adaptorParams;
        }

        /// <summary>The controller of a device of the given manufacturer.</summary>
        public static IDeviceController GetController(string manufacturer, AdaptorParams adaptorParams)
        {
            if (adaptorParams == null)
            {
                throw new ArgumentNullException("adaptorParams");
            }
            return new DeviceController(adaptorParams);
        }

        public object GetProperty(int propertyId)
        {
            string oid;
            if (!s_PropertyOids.TryGetValue(propertyId, out oid))
            {
                throw new ArgumentException("unknown device property " + propertyId, "propertyId");
            }
            var value = m_Params.SnmpGet(oid);
            return new RequestResult(value.Octet != null ? Encoding.UTF8.GetString(value.Octet) : value.Num.ToString());
        }
    }
}
