/*
 * Wraps one device controller made by IxmeRoFactory for a single address and passes each query
 * straight to it, while keeping a flag that records whether a login has succeeded. Login and
 * Logout run under a shared lock so that the device call and the flag update happen together; the
 * query methods do not take that lock. The flag becomes true only after the device login returns
 * without throwing. It becomes false after any logout attempt.
 */
using IxmeRo;
using IxmeRo.Common;
using System.Collections.Generic;

namespace Teldatra.Server.IxmeRo
{
    public class IxmeRoItem : IIxmeRo
    {
        /// <summary>
        /// Created once in the constructor and never replaced, so every call on this item reaches
        /// the same controller.
        /// </summary>
        private IIxmeRo _deviceController;
        private bool _IsLogin;
        private object _lock = new object();
        public IxmeRoItem(string ipAddress, bool isSSL)
        {
            _deviceController = IxmeRoFactory.CreateDeviceController(ipAddress, isSSL);
        }
        public void Login(string username, string password, bool isLocal)
        {
            // True selects local authentication and false defers to the device's own setting, then
            // the three-argument overload handles the lock and the flag.
            AuthenticationType authType = (isLocal) ? AuthenticationType.UseLocalAuthentication : AuthenticationType.UseSettingOnDevice;
            Login(username, password, authType);
        }
        /// <summary>
        /// Read without the lock, so it may briefly lag a Login or Logout running on another
        /// thread.
        /// </summary>
        public bool IsLogin { get { return _IsLogin; } }
        public IConstitutionInfo GetConstitutionInfo()
        {
            return _deviceController.GetConstitutionInfo();
        }

        public List<IAccountCounter> GetCounter(string i_AccountCode)
        {
            return _deviceController.GetCounter(i_AccountCode);
        }

        public IDeviceCounterInfo GetDeviceCounterInfo()
        {
            return _deviceController.GetDeviceCounterInfo();
        }

        public IDeviceStatus GetDeviceStatus()
        {
            return _deviceController.GetDeviceStatus();
        }

        public IFunctionalityInfo GetFunctionalityInfo()
        {
            return _deviceController.GetFunctionalityInfo();
        }

        public IIdentificationInfo GetIdentificationInfo()
        {
            return _deviceController.GetIdentificationInfo();
        }

        public INetworkSetting GetNetworkSetting()
        {
            return _deviceController.GetNetworkSetting();
        }

        public ITonerInfo GetTonerInfo()
        {
            return _deviceController.GetTonerInfo();
        }

        public void Login(string i_UserName, string i_Password, AuthenticationType i_AuthType)
        {
            lock (_lock)
            {
                _deviceController.Login(i_UserName, i_Password, i_AuthType);
                // Reached only if the device login did not throw; on an exception the flag keeps
                // its previous value and the exception propagates.
                _IsLogin = true;
            }
        }

        public void Logout()
        {
            lock (_lock)
            {
                try
                {
                    _deviceController.Logout();
                }catch { }
                _IsLogin = false;
            }
        }

        public void RegisterDevice(RegisterInfo i_RegisterInfo)
        {
            _deviceController.RegisterDevice(i_RegisterInfo);
        }
    }
}
