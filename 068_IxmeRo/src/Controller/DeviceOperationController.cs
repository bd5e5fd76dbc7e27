using System;
using IxmeRo.Common;
using IxmeRo.Model;
using IxmeRo.Service;
using IxmeRo.Service.AuthenticationAuthorization;
using Privovio.Bravalia.DeviceSetting.DeviceSettingContract;
using log4net;

namespace IxmeRo.Controller
{
    /// <summary>
    /// Login and logout of a user on the device (authentication_authorization service; the token goes into the shared LoginInfo) and
    /// the device's registration with the accounting system.
    /// </summary>
    internal class DeviceOperationController : AbstractDeviceController
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(DeviceOperationController));

        private readonly LoginInfo m_LoginInfo;

        // the last login's user, kept to log in again when the session was ended (e.g. by GetCounter's Logout)
        private string m_UserName;
        private string m_Password;
        private AuthenticationType m_AuthType;

        public DeviceOperationController(LoginInfo i_LoginInfo, KmwsdlFactory i_KmwsdlFactory)
            : base(i_LoginInfo.IPAddress, i_KmwsdlFactory)
        {
            m_LoginInfo = i_LoginInfo;
        }

        public string LoginToken
        {
            get { return m_LoginInfo.LoginToken; }
        }

        /// <summary>Registers the device with the accounting system under the current login (device_setting set_system_setting): the job
        /// accounting mode of the account-management type, and a report mail titled with the company and unit name to the e-mail address.</summary>
        public void Register(RegisterInfo i_RegisterInfo)
        {
            UpdateLoginToken();
            SYSTEM_SETTING_ENTRY accounting = new SYSTEM_SETTING_ENTRY();
            accounting.job_accounting_setting = new JOB_ACCOUNTING_SETTING_ENTRY();
            accounting.job_accounting_setting.mode = i_RegisterInfo.AccountManagementType == JobAccountingModeType.JobAccountingServer ? "JOB_ACCOUNTING_SERVER" : "ON_DEVICE";
            SetSystemSetting("JOB_ACCOUNTING", accounting);

            REPORT_MAIL_SETTING_ENTRY mail = new REPORT_MAIL_SETTING_ENTRY();
            mail.title = i_RegisterInfo.CompanyName + " " + i_RegisterInfo.UnitName;
            mail.e_mail_address = i_RegisterInfo.EMail;
            SYSTEM_SETTING_ENTRY report = new SYSTEM_SETTING_ENTRY();
            report.report_setting = new REPORT_SETTING_ENTRY();
            report.report_setting.report_mail_setting = new REPORT_MAIL_SETTING_ENTRY[] { mail };
            SetSystemSetting("REPORT", report);
        }

        private void SetSystemSetting(string i_Type, SYSTEM_SETTING_ENTRY i_Setting)
        {
            device_settingClient client = (device_settingClient)GetClient(KMWSDLClientType.DeviceSetting);
            Privovio.Bravalia.AuthenticationAuthorization.WsseSecurity.AttachSecurityHeader(m_LoginInfo.LoginToken, client.InnerChannel);
            set_system_settingRequest request = new set_system_settingRequest();
            request.type = i_Type;
            request.information = i_Setting;

            set_system_settingResponse response = client.set_system_setting(request);
            log.Info("[Device Controller] -  set_system_setting(" + i_Type + ") finished! result = " + response.result);
            if (!WSDLDataMapper.KMWSDL_RESULT_SUCCESS.Equals(response.result))
            {
                throw new IxmeRoException(IxmeRoErrorCode.ServiceError, new Exception("set_system_setting(" + i_Type + ") is error : " + response.result));
            }
        }

        public void Login(string i_UserName, string i_Password, AuthenticationType i_AuthType)
        {
            m_LoginInfo.LoginToken = LoginSystem(i_UserName, i_Password, i_AuthType);
            m_UserName = i_UserName;
            m_Password = i_Password;
            m_AuthType = i_AuthType;
        }

        /// <summary>Logs in again with the last user when the device session was ended.</summary>
        public void UpdateLoginToken()
        {
            if (m_LoginInfo.LoginToken == null && m_UserName != null)
            {
                m_LoginInfo.LoginToken = LoginSystem(m_UserName, m_Password, m_AuthType);
            }
        }

        public void Logout()
        {
            if (m_LoginInfo.LoginToken == null)
            {
                return;
            }
            authentication_authorizationClient client = (authentication_authorizationClient)GetClient(KMWSDLClientType.AuthenticationAuthorization);
            logout_systemRequest request = new logout_systemRequest();
            request.usertoken = new USERTOKEN_ENTRY();
            request.usertoken.token = m_LoginInfo.LoginToken;
            m_LoginInfo.LoginToken = null;

            logout_systemResponse response = client.logout_system(request);
            log.Info("[Device Controller] -  logout_system() finished! result = " + response.result);
            if (!WSDLDataMapper.KMWSDL_RESULT_SUCCESS.Equals(response.result))
            {
                throw new IxmeRoException(IxmeRoErrorCode.ServiceError, new Exception("logout_system is error : " + response.result));
            }
        }

        private string LoginSystem(string i_UserName, string i_Password, AuthenticationType i_AuthType)
        {
            authentication_authorizationClient client = (authentication_authorizationClient)GetClient(KMWSDLClientType.AuthenticationAuthorization);
            login_systemRequest request = new login_systemRequest();
            request.userid = i_UserName;
            // the device takes the password in the form the maker's encryptor gives it
            request.password = new BRAVALIA.PasswordEncrypt.PasswordEncrypt().getPasswordString(i_UserName, i_Password);
            // UseSettingOnDevice leaves the method to the device's own authentication setting
            request.authentication_method = i_AuthType == AuthenticationType.UseLocalAuthentication
                ? AuthenticationAuthorization_AUTHENTICATION_TYPE.LOCAL_AUTHENTICATION : null;

            login_systemResponse response = client.login_system(request);
            log.Info("[Device Controller] -  login_system() finished! result = " + response.result);
            if (!WSDLDataMapper.KMWSDL_RESULT_SUCCESS.Equals(response.result) || response.usertoken == null)
            {
                throw new IxmeRoException(IxmeRoErrorCode.ServiceError, new Exception("login_system is error : " + response.result));
            }
            return response.usertoken.token;
        }
    }
}
