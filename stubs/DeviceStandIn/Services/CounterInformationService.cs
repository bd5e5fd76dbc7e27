// Stand-in for the printer: counter_information service — get_counter answers the counter named by counter_type (its branch of device.xml's
// <counter_information><counter_data>), or all counters when no type is given.
using System;
using System.Linq;
using System.Xml.Linq;

namespace DeviceStandIn.Services
{
    public class CounterInformationService : SoapService
    {
        public override string Name { get { return "counter_information"; } }

        // the server's counter client (049) sends no user token
        protected override bool NeedsToken { get { return false; } }

        public CounterInformationService()
        {
            On("get_counter", GetCounter);
        }

        private static XElement GetCounter(SoapRequest request)
        {
            var counters = request.State.At("counter_information/counter_data");
            var type = request.Value("counter_type");
            if (string.IsNullOrEmpty(type) || type == "ALL")
            {
                return Response(request, "result", "SUCCESS", "counter_data", counters);
            }
            // counter types are the element names of the counter tree in upper case
            var counter = counters.Descendants().FirstOrDefault(e => string.Equals(e.Name.LocalName, type, StringComparison.OrdinalIgnoreCase));
            if (counter == null)
            {
                return Response(request, "result", "INVALID_DATA_TYPE_ERROR");
            }
            XElement branch = new XElement(counter);
            foreach (var ancestor in counter.Ancestors().TakeWhile(e => e != counters))
            {
                branch = new XElement(ancestor.Name, branch);
            }
            return Response(request, "result", "SUCCESS", "counter_data", new XElement(counters.Name, branch));
        }
    }
}
