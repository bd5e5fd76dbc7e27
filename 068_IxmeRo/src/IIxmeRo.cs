/*
 * Entry point for one device. Login takes a user name, a password and an AuthenticationType, while
 * Logout takes none and RegisterDevice takes a RegisterInfo. Each getter returns one information
 * view, and GetCounter lists the counters for one account code.
 */
using System.Collections.Generic;
using IxmeRo.Common;

namespace IxmeRo
{
    public interface IIxmeRo
    {
        void Login(string i_UserName, string i_Password, AuthenticationType i_AuthType);
        void Logout();
        void RegisterDevice(RegisterInfo i_RegisterInfo);
        IFunctionalityInfo GetFunctionalityInfo();
        INetworkSetting GetNetworkSetting();
        IDeviceCounterInfo GetDeviceCounterInfo();
        List<IAccountCounter> GetCounter(string i_AccountCode);
        ITonerInfo GetTonerInfo();
        IConstitutionInfo GetConstitutionInfo();
        IIdentificationInfo GetIdentificationInfo();
        IDeviceStatus GetDeviceStatus();
    }
}
