/*
 * Fetches the device's functionality information through the device-information web service and
 * maps it into a FunctionalityInfo. GetFunctionalityInfo makes the call and checks the result,
 * then Convert fills the object with policy-manager function types.
 */
using IxmeRo.Common;

using IxmeRo.Model;

using IxmeRo.Service;
using Talmezo.Server.DeviceInfoContract;

namespace IxmeRo.Controller
{
	internal class FunctionalityInfoController : AbstractDeviceController
	{
		public FunctionalityInfoController(string i_key, KmwsdlFactory i_KmwsdlFactory) : base(i_key, i_KmwsdlFactory)
		{
		}

        public IFunctionalityInfo GetFunctionalityInfo()
        {
            FunctionalityInfo functionalityInfo = new FunctionalityInfo();

            // The cast assumes GetClient returns a device_informationClient for this client type;
            // any other type throws InvalidCastException.
            device_informationClient client = (device_informationClient)GetClient(KMWSDLClientType.DeviceInfromation);
            
            get_device_functionality_informationResponse response = client.get_device_functionality_information(new get_device_functionality_informationRequest());

            // Any result other than the success value ends here with a ServiceError, before
            // anything is converted.
            if (!WSDLDataMapper.KMWSDL_RESULT_SUCCESS.Equals(response.result))
            {
                throw new IxmeRoException(IxmeRoErrorCode.ServiceError, new System.Exception("get_device_functionality_information is error"));
            }

            // Convert fills functionalityInfo in place, so its return value is not needed.
            Convert(response.information, functionalityInfo);

            return functionalityInfo;
        }


        private FunctionalityInfo Convert(FUNCTIONALITY_INFORMATION_ENTRY i_Entry, FunctionalityInfo  i_FunctionalityInfo)
        {
            // Clearing first means the object holds only this response's functions.
            i_FunctionalityInfo.Clear();

            // A null list leaves the policy-manager functions empty.
            if(null != i_Entry.policy_manager_information)
            {
                foreach(string policy in i_Entry.policy_manager_information)
                {
                    // Each string is mapped to an enum value by WSDLDataMapper and cast to
                    // PolicyManagerFunctionType, keeping the device's order.
                    i_FunctionalityInfo.GetPolicyManagerFunctions().Add((PolicyManagerFunctionType)WSDLDataMapper.GetInstance().GetEnumValue(policy));
                }
            }

            i_FunctionalityInfo.Dump();
            return i_FunctionalityInfo;
        }

	}
}
