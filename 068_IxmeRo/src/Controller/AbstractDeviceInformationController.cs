/*
 * Reads a device's constitution and identification details through the device-information
 * web-service client supplied by the base controller. Each method gets the client, sends an empty
 * request, and returns the response unchanged when its result equals the success code. Any other
 * result throws a service-error exception.
 */
using Talmezo.Server.DeviceInfoContract;
using System;
using IxmeRo.Service;
using IxmeRo.Model;

namespace IxmeRo.Controller
{
    class AbstractDeviceInformationController : AbstractDeviceController
    {

        //--------------------------------------------------------
        /// <summary>
        ///  생성자입니다.
        /// </summary>
        /// <param name="i_Key"></param>
        /// <param name="i_KmwsdlFactory"></param>
        public AbstractDeviceInformationController(string i_Key, KmwsdlFactory i_KmwsdlFactory)
            : base(i_Key, i_KmwsdlFactory)
        {
        }

        //--------------------------------------------------------

        protected get_device_constitution_informationResponse GetConstitutionInfo()
        {
            // GetClient returns a general client, so the result is cast here; a client of another
            // type would throw InvalidCastException.
            device_informationClient client = (device_informationClient)GetClient(KMWSDLClientType.DeviceInfromation);
            get_device_constitution_informationResponse response = client.get_device_constitution_information(new get_device_constitution_informationRequest());

            // Equals is called on the success constant, so a null result counts as failure instead
            // of throwing.
            if (!WSDLDataMapper.KMWSDL_RESULT_SUCCESS.Equals(response.result))
            {
                // The device's result code goes into the inner exception's message so callers can
                // see what the device reported.
                throw new IxmeRoException(IxmeRoErrorCode.ServiceError, new Exception("get_device_constitution_information is error : " + response.result));
            }

            return response;
        }

        protected get_device_identification_informationResponse GetIdentificationInfo()
        {
            device_informationClient client = (device_informationClient)GetClient(KMWSDLClientType.DeviceInfromation);
            get_device_identification_informationResponse response = client.get_device_identification_information(new get_device_identification_informationRequest());

            // This uses the same success rule as GetConstitutionInfo.
            if (!WSDLDataMapper.KMWSDL_RESULT_SUCCESS.Equals(response.result))
            {
                throw new IxmeRoException(IxmeRoErrorCode.ServiceError, new Exception("get_device_identification_information is error : " + response.result));
            }

            return response;
        }


    }
}
