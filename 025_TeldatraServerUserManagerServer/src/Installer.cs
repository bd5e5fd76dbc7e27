/*
 * Registers the program as a Windows service for installer tooling. The process runs under
 * LocalSystem, and the service name is picked from the OemVersion app setting. The description is
 * fixed, and a dependency on HTTPFilter is added only when the OS version is 5.2.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;
using System.Reflection;

namespace Teldatra.Server.UserManagerServer
{
	[RunInstaller(true)]
	public class Installer : System.Configuration.Install.Installer
	{
		private const string APP_NAME = "JALROVIK Net Manager Server";
		private const string APP_NAME_OEM = "Policy Manager Server";
		private const string APP_DESCRIPTION = "Provides authentication and authorization service for printing devices.";

		private ServiceProcessInstaller process;
		private ServiceInstaller service;

		public Installer()
		{
			process = new ServiceProcessInstaller();
			process.Account = ServiceAccount.LocalSystem;
			service = new ServiceInstaller();
			try
			{
				Configuration appSet;
				// Opens the config file of this assembly by its path rather than the config of the
				// process hosting the installer, so the OemVersion key is read from the service's
				// own settings.
				appSet = ConfigurationManager.OpenExeConfiguration(Assembly.GetExecutingAssembly().Location);
				bool oem = Convert.ToBoolean(appSet.AppSettings.Settings["OemVersion"].Value);
				if (oem)
				{
					service.ServiceName = APP_NAME_OEM;
				}
				else
				{
					service.ServiceName = APP_NAME;
				}
			}
			catch
			{
				service.ServiceName = APP_NAME;
			}
			service.Description = APP_DESCRIPTION;
			List<string> lst = new List<string>();
			if ((System.Environment.OSVersion.Version.Major == 5) && (System.Environment.OSVersion.Version.Minor == 2))
			{
				lst.Add("HTTPFilter");
			}
			// On any other OS version the list stays empty, so the service depends on nothing.
			service.ServicesDependedOn = lst.ToArray();
			this.Installers.Add(process);
			this.Installers.Add(service);
		}
	}
}
