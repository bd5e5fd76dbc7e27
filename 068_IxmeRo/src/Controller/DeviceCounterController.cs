/*
 * Reads the device's accounting counters through the counter_information client held by the base
 * class and copies them into a DeviceCounterInfo. One get_counter request asks for the accounting
 * counter type. A result other than success raises IxmeRoException with ServiceError. Otherwise
 * each missing part of the response leaves its totals at 0, and the totals are logged through Dump
 * before they are returned.
 */
using System;
using IxmeRo.Model;
using IxmeRo.Service;
using IxmeRo.Service.CounterInformation;
using log4net;

namespace IxmeRo.Controller
{
    /// <summary>
    /// Device totals (printed, copied, scanned pages) from the accounting counters of the counter_information service.
    /// </summary>
    internal class DeviceCounterController : AbstractDeviceController
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(DeviceCounterController));

        public DeviceCounterController(string i_Key, KmwsdlFactory i_KmwsdlFactory)
            : base(i_Key, i_KmwsdlFactory)
        {
        }

        /// <param name="i_IsColor">colour counters are read only for a colour device (0 otherwise)</param>
        public IDeviceCounterInfo GetCounterInfo(bool i_IsColor)
        {
            // The base class returns the client as object, so this cast needs the factory's
            // CounterInformation entry to be a counter_informationClient; anything else throws
            // InvalidCastException.
            counter_informationClient client = (counter_informationClient)GetClient(KMWSDLClientType.CounterInformation);
            get_counterRequest request = new get_counterRequest();
            request.counter_type = CounterInformation_COUNTER_TYPE.ACCOUNTING_COUNTER;

            get_counterResponse response = client.get_counter(request);
            log.Info("[Device Controller] -  get_counter() finished! result = " + response.result);
            // Any result other than the success constant stops the method here, before any counter
            // is read.
            if (!WSDLDataMapper.KMWSDL_RESULT_SUCCESS.Equals(response.result))
            {
                throw new IxmeRoException(IxmeRoErrorCode.ServiceError, new Exception("get_counter is error : " + response.result));
            }

            DeviceCounterInfo counterInfo = new DeviceCounterInfo();
            // A missing counter_data and a missing accounting_counter both give null, so the
            // method then returns a DeviceCounterInfo whose totals are all 0.
            ACCOUNTING_COUNTER_ENTRY accounting = response.counter_data == null ? null : response.counter_data.accounting_counter;
            if (accounting != null)
            {
                if (accounting.accounting_print_total_counter != null)
                {
                    // The overall print total comes from its own entry, apart from the black and
                    // colour split below, and stays 0 when that entry is absent.
                    counterInfo.SetTotalPrintedPageCount((int)accounting.accounting_print_total_counter.counter);
                }
                ACCOUNTING_WRITING_COUNTER_ENTRY writing = accounting.accounting_writing_counter;
                if (writing != null)
                {
                    counterInfo.SetTotalBlackPrintedPageCount((int)writing.accounting_print_black_and_white_printer_counter);
                    counterInfo.SetTotalBlackCopiedPageCount((int)writing.accounting_print_black_and_white_copy_counter);
                    // For a monochrome device the colour totals keep their default 0, even if the
                    // device reports colour counts.
                    if (i_IsColor)
                    {
                        counterInfo.SetTotalColorPrintedPageCount((int)writing.accounting_print_color_printer_counter);
                        // Colour copies add full-colour and single-colour copies before the cast,
                        // e.g. 120 + 5 gives 125.
                        counterInfo.SetTotalColorCopiedPageCount((int)(writing.accounting_print_fullcolor_copy_counter + writing.accounting_print_single_color_copy_counter));
                    }
                }
                ACCOUNTING_READING_COUNTER_ENTRY reading = accounting.accounting_reading_counter;
                if (reading != null)
                {
                    // Scanned pages sum copy, fax and other scans, e.g. 40 + 10 + 3 gives 53.
                    counterInfo.SetTotalScannedPageCount((int)(reading.accounting_scan_copy_counter + reading.accounting_scan_fax_counter + reading.accounting_scan_other_counter));
                }
            }
            counterInfo.Dump();
            return counterInfo;
        }
    }
}
