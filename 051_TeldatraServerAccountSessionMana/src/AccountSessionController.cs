/*
 * Builds a new AccountSession in memory when a user signs in at a device, with an account code and
 * account name made from the device number, the login name and a generated short ID. Nothing here
 * saves the record; the removal, update and lookup methods have empty bodies or return null.
 */
using log4net;
using System;
using System.Collections.Generic;
using Privovio.Common;
using System.Data.Linq;
using System.Linq;


namespace Teldatra.Server.AccountSessionManage
{
	/// <summary>
	/// Account Session Controller
	/// 1. Create a account session
	/// 2. Destory a account session
	/// 3. Get Account session by account name
	/// </summary>
	public class AccountSessionController
	{
		static private readonly String s_3space = new String(' ', 3);
		static private readonly String s_28space = new String(' ', 28);
		static private readonly ILog log = LogManager.GetLogger(typeof(AccountSessionController));


		static public AccountSession CreateAccountSession(String loginId, String loginName,int deviceId, String deviceSerial)
		{
			// Keeps at most the first three characters of the device number: 7 gives "7" and 12345
			// gives "123". The padding keeps Substring from throwing on short values.
			String deviceIdString = (deviceId.ToString() + s_3space).Substring(0, 3).Trim();
			// Keeps at most 28 characters of the login name; a null loginName throws here.
			String loginNameString = (loginName.ToString() + s_28space).Substring(0, 28).Trim();

			String friendlyIDString = Utils.GenerateFriendlyID();
			AccountSession accountSession = new AccountSession();
			accountSession.AccountCode = String.Format("{0}{1}", deviceIdString, friendlyIDString);
			// The account name ends with the short ID reversed (for example "ab3" gives "3ba"),
			// while the account code uses it as is.
			char[] charResult = friendlyIDString.ToCharArray();
			Array.Reverse(charResult);
			accountSession.AccountName = String.Format("{0}{1}", loginNameString, new String(charResult));
			if(log.IsDebugEnabled) log.Debug("PolicyManagerServer.AccountSessionController.CreateAccountSession - Account Code: " + accountSession.AccountCode);
			accountSession.Created = DateTime.Now;
			accountSession.DeviceId = deviceId;
			accountSession.DeviceSerial = deviceSerial;
			accountSession.UserObjectId = loginId;
			accountSession.LoginName = loginName;

			// Copies Created instead of calling DateTime.Now again, so both times are identical.
			accountSession.LastAccessTime = accountSession.Created;
			return accountSession;
		}

		static public void DestoryAccountSession(String accountSessionId)
		{
			
			
		}

		static public void DestoryAccountSessionByDeviceSerial(String serialNumber)
		{
			
		}

		static public void UpdateJobAccounting(String accountSessionId, String jobAccountingId)
		{
			
			
		}



		/// <summary>
		/// Returns null for any name, so callers must handle a null session.
		/// </summary>
		static public AccountSession GetAccountSessionByAccountName(string accountName)
		{
			return null;
		}

		static public List<AccountSession> GetSessionsByDeviceSerial(string serialNumber)
		{
			return null;
		}

		static public List<AccountSession> GetSessionsByDeviceSerialAndAccountCode(string serialNumber, string accountCode)
		{
			return null;
		}

	}
}
