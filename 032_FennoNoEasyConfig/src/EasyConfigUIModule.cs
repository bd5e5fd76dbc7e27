/*
 * Sets up the Autofac container for the configuration UI. The base module registers
 * Caliburn.Micro's shared services, the health checks, every view model, and the message handlers
 * that the views publish to. It also registers the views found in this assembly and in the common
 * UI library. The two derived modules differ only in which IDialogService they add. IoCAdapter
 * points Caliburn's static IoC locator at the container, so that code calling IoC.GetInstance or
 * IoC.GetAllInstances resolves from these registrations.
 */
using Autofac;
using Autofac.Core;
using Caliburn.Micro;
using CommonUiLibrary.Settings.Views.ChangeLocation;
using CommonUiLibrary.Settings.Views.DataForSupport;
using CommonUiLibrary.Settings.Views.SpaceInfo;
using CommonUiLibrary.Settings.Views.SystemCleanUp;
using CommonUiLibrary.Settings.Views.WebServerPorts;
using CommonUiLibrary.Tools;
using CommonUiLibrary.Tools.HealthChecker;
using FennoNo.EasyConfig.Extensions;
using FennoNo.EasyConfig.Services;
using FennoNo.EasyConfig.Views.About;
using FennoNo.EasyConfig.Views.Database;
using FennoNo.EasyConfig.Views.Home;
using FennoNo.EasyConfig.Views.Log;
using FennoNo.EasyConfig.Views.Security;
using FennoNo.EasyConfig.Views.Services;
using FennoNo.EasyConfig.Views.Settings;
using System;
using System.Collections.Generic;
using System.Reflection;
using Assembly = System.Reflection.Assembly;

namespace FennoNo.EasyConfig
{
    public class EasyConfigUIBaseModule : Autofac.Module
    {
        /// <summary>
        /// This is true when Assembly.GetEntryAssembly returns null, which happens when there is no
        /// managed entry assembly. In that case the admin password check below is left out.
        /// </summary>
        private bool IsEasyconfigService = Assembly.GetEntryAssembly() == null;

        protected override void Load(ContainerBuilder builder)
        {
            // All registrations from here on go through the builder passed in, so the derived
            // modules can add to them after this method returns.
            base.Load(builder);

            //register ioo adapter for Caliburn
            builder.RegisterType<EasyConfigUI>();
            // Start replaces Caliburn's static IoC delegates. It runs from OnActivated, so the
            // locator points at this container only once an IoCAdapter has been resolved.
            builder.RegisterType<IoCAdapter>().OnActivated(a => a.Instance.Start());

            // SingleInstance means every view model and handler that takes IEventAggregator gets
            // the same aggregator, so published messages reach all subscribers.
            builder.RegisterType<EventAggregator>().As<IEventAggregator>().SingleInstance();
            builder.RegisterType<WindowManager>().As<IWindowManager>().SingleInstance();
            builder.RegisterType<ProgressService>().As<IProgressService>().SingleInstance();

            builder.RegisterType<HealthCheckService>().As<IHealthCheckService>().SingleInstance();
            // Several types are registered as IHealthCheck. Resolving IEnumerable<IHealthCheck>
            // yields all of them, while resolving a single IHealthCheck gives the last one
            // registered.
            builder.RegisterType<ServiceStateHealthCheck>().As<IHealthCheck>().SingleInstance();
            builder.RegisterType<ServiceAccountHealthCheck>().As<IHealthCheck>().SingleInstance();
            builder.RegisterType<DatabasePasswordHealthCheck>().As<IHealthCheck>().SingleInstance();
            builder.RegisterType<DatabasePageSizeHealthCheck>().As<IHealthCheck>().SingleInstance();

            if (!IsEasyconfigService)
            {
                builder.RegisterType<AdminPasswordHealthCheck>().As<IHealthCheck>().SingleInstance();
            }

            builder.RegisterType<CommonUiLibrary.Database.WizardPages.DbPrerequisitiesCheckPage>();

            //register viewModels
            builder.RegisterType<Views.Shell.ShellViewModel>();
            // These view models use Autofac's default lifetime, so each resolve creates a new
            // instance. The shell's page switching therefore gets a fresh view model on every
            // navigation.
            builder.RegisterType<HomeViewModel>();
            builder.RegisterType<SettingsViewModel>();
            builder.RegisterType<SystemCleanUpViewModel>();
            builder.RegisterType<DataForSupportViewModel>();
            builder.RegisterType<WebServerPortsViewModel>();
            builder.RegisterType<CommonUiLibrary.Settings.Views.PortsManagement.PortsManagementViewModel>();
            builder.RegisterType<CommonUiLibrary.Settings.Views.PortsManagement.UnsecureCommunicationViewModel>();
            builder.RegisterType<DataFolderSpaceInfoViewModel>();
            builder.RegisterType<JobsFolderSpaceInfoViewModel>();
            builder.RegisterType<ChangeLocationViewModel>();
            builder.RegisterType<SecurityViewModel>();
            builder.RegisterType<DatabaseViewModel>();
            builder.RegisterType<ServicesViewModel>();
            builder.RegisterType<CommonUiLibrary.Services.ServicesManagerViewModel>();
            builder.RegisterType<CommonUiLibrary.Services.StoppedServicesManagerViewModel>();
            builder.RegisterType<CommonUiLibrary.Services.ServiceViewModel>();
            builder.RegisterType<CommonUiLibrary.Database.Views.Connection.ConnectionSettingsViewModel>();
            builder.RegisterType<CommonUiLibrary.Database.Views.DatabaseEncryptDecrypt.DatabaseEncryptDecryptViewModel>();
            builder.RegisterType<CommonUiLibrary.Database.Views.DatabaseBackupRestore.DatabaseBackupRestoreViewModel>();
            builder.RegisterType<CommonUiLibrary.Database.Views.VersionControl.MainVersionControlViewModel>();
            builder.RegisterType<CommonUiLibrary.Database.Views.VersionControl.LogVersionControlViewModel>();
            builder.RegisterType<CommonUiLibrary.Database.Views.PasswordWithConfirmation.PasswordWithConfirmationViewModel>();
            builder.RegisterType<CommonUiLibrary.Settings.Views.ServiceAccountManager.ServiceAccountManagerViewModel>();
            builder.RegisterType<AboutViewModel>();
            builder.RegisterType<LogViewModel>();
            builder.RegisterType<CommonUiLibrary.Log.LogViewerViewModel>();

            //register handlers
            builder.RegisterType<CommonUiLibrary.Database.Views.DatabaseBackupRestore.DatabaseBackupAction>()
                   .As<IHandle<CommonUiLibrary.Database.Views.DatabaseBackupRestore.DatabaseBackupMessage>>();
            // Each handler is exposed only through its IHandle<T> interface, so consumers find it
            // by message type rather than by concrete class.
            builder.RegisterType<ChangeLocationAction>()
                   .As<IHandle<ChangeLocationMessage>>();
            builder.RegisterType<SystemCleanUpAction>()
                   .As<IHandle<CommonUiLibrary.Settings.Views.SystemCleanUp.SystemCleanUpMessage>>();

            // These handlers use IHandleWithTask with two type arguments, the message type and the
            // result type. For example, an encrypt/decrypt request is answered with a bool.
            builder.RegisterType<CommonUiLibrary.Database.Views.DatabaseBackupRestore.DatabaseRestoreAction>()
                   .As<IHandleWithTask<CommonUiLibrary.Database.Views.DatabaseBackupRestore.DatabaseRestoreMessage, CommonUiLibrary.Database.Views.DatabaseBackupRestore.DatabaseRestoreResult>>();
            builder.RegisterType<CommonUiLibrary.Database.Views.DatabaseEncryptDecrypt.DatabaseEncryptDecryptAction>()
                   .As<IHandleWithTask<CommonUiLibrary.Database.Views.DatabaseEncryptDecrypt.DatabaseEncryptDecryptMessage, bool>>();
            builder.RegisterType<CommonUiLibrary.Database.Views.VersionControl.DatabaseUpgradeAction>()
                   .As<IHandleWithTask<CommonUiLibrary.Database.Views.VersionControl.DatabaseUpgradeMessage, CommonUiLibrary.Database.Views.VersionControl.DatabaseUpgradeResult>>();
            builder.RegisterType<CommonUiLibrary.Settings.Views.PortsManagement.ChangePortsConfigurationAction>()
                   .As<IHandleWithTask<CommonUiLibrary.Settings.Views.PortsManagement.ChangePortsConfigurationMessage, CommonUiLibrary.Settings.Views.PortsManagement.ChangePortsConfigurationResult>>();

            builder.RegisterType<CaliburnBootstrapper>();
            // Both assemblies are passed, so views are registered from this program and from the
            // common UI library.
            builder.RegisterAssemblyViews(typeof(FennoNo.EasyConfig.EasyConfig).Assembly, typeof(CommonUiLibrary.ViewAttribute).Assembly);
        }
    }

    /// <summary>
    /// Adds CmdDialogService on top of every base registration, as the IDialogService
    /// implementation.
    /// </summary>
    public class EasyConfigUICmdModule : EasyConfigUIBaseModule
    {
        protected override void Load(ContainerBuilder builder)
        {
            base.Load(builder);

            builder.RegisterType<CmdDialogService>().As<IDialogService>().SingleInstance();
        }
    }
    /// <summary>
    /// Same as the cmd module except that the IDialogService implementation is DialogService.
    /// </summary>
    public class EasyConfigUIWinModule : EasyConfigUIBaseModule
    {
        protected override void Load(ContainerBuilder builder)
        {
            base.Load(builder);

            builder.RegisterType<DialogService>().As<IDialogService>().SingleInstance();
        }
    }


    /// <summary>
    /// Bridges Caliburn.Micro's static IoC to the lifetime scope Autofac injects. Lookups resolve
    /// from that scope, so they see the same registrations as constructor injection.
    /// </summary>
    public class IoCAdapter : IStartable
	{
		readonly ILifetimeScope _container;

		public IoCAdapter(ILifetimeScope container)
		{
			_container = container;
		}

		public void Start()
		{
			IoC.GetInstance = (t, s) => GetInstance(t, s);
			IoC.GetAllInstances = t => GetAllInstances(t);
			IoC.BuildUp = i => BuildUp(i);
		}

		/// <summary>
		/// A null or whitespace key means an unkeyed lookup. Any other key needs a keyed
		/// registration. If neither lookup finds a registration, an exception is thrown naming the
		/// key, or the service name when the key is null.
		/// </summary>
		public object GetInstance(Type service, string key)
		{
			if (String.IsNullOrWhiteSpace(key))
			{
				if (_container.IsRegistered(service))
					return _container.Resolve(service);
			}
			else
			{
				if (_container.IsRegisteredWithKey(key, service))
					return _container.ResolveKeyed(key, service);
			}
			throw new Exception(string.Format("Could not locate any instances of contract {0}", key ?? service.Name));
		}

		public IEnumerable<object> GetAllInstances(Type service)
		{
			// For example, a service of IHealthCheck becomes IEnumerable<IHealthCheck>. Autofac
			// resolves that type to every registration, or to an empty sequence when there are
			// none.
			var instanceType = typeof(IEnumerable<>).MakeGenericType(service);
			// The as-cast relies on IEnumerable covariance to view a sequence of a reference type
			// as IEnumerable<object>.
			var instance = _container.Resolve(instanceType) as IEnumerable<object>;

			return instance;
		}

		public void BuildUp(object instance)
		{
			// Fills the settable properties of an existing object with registered services.
			// Caliburn uses this for objects it did not create through the container.
			_container.InjectProperties(instance);
		}
	}
}
