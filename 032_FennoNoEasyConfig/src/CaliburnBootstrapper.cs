/*
 * Hosts the Caliburn.Micro bootstrapper for the window mode. It hands every container lookup to
 * the IoCAdapter and resolves each view from the [View] attribute on its view model. It shows
 * ShellViewModel as the root view only when a SplashScreenClosedEventArgs is handled. Because the
 * base is constructed with false, it does not attach to an Application by itself, so EasyConfigUI
 * calls Initialize and then SetApplication with a new App before running it.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Caliburn.Micro;
using CommonUiLibrary;
using CommonUiLibrary.SplashScreen;
using Microsoft.Extensions.Logging;
using FennoNo.EasyConfig.Views.Shell;
using FennoNo.EasyConfigLogic.Log;

namespace FennoNo.EasyConfig
{
    public class CaliburnBootstrapper : BootstrapperBase, IHandle<SplashScreenClosedEventArgs>
    {
        private readonly ILogger _log;
        private readonly IoCAdapter _iocAdapter;

        /// <summary>
        /// Passing false keeps the base from taking Application.Current on its own, so
        /// SetApplication must run before startup events can reach OnStartup.
        /// </summary>
        public CaliburnBootstrapper(ILogger<CaliburnBootstrapper> logger, IoCAdapter iocAdapter) : base(false)
        {
            _log = logger;
            _iocAdapter = iocAdapter;
        }

        protected override void Configure()
        {
            ViewLocator.LocateTypeForModelType = (t, l, c) => GetViewForModel(t, l, c);

            AssemblySource.Instance.Add(typeof(CommonUiLibrary.Settings.Views.SystemCleanUp.SystemCleanUpViewModel).Assembly);
        }

        protected override void OnStartup(object sender, StartupEventArgs e)
        {
            _log.LogDebug(LoggerEvents.StartupApp, "Starting Calibrum Bootstrapper");

            // The aggregator comes from the container through GetInstance. Subscribing on the
            // published thread means HandleAsync runs on whichever thread publishes the
            // splash-closed event.
            var eventAggregator = (IEventAggregator)GetInstance(typeof(IEventAggregator), null);

            eventAggregator.SubscribeOnPublishedThread(this);
        }

        public Task HandleAsync(SplashScreenClosedEventArgs args, CancellationToken cancellationToken)
        {
            return DisplayRootViewForAsync<ShellViewModel>();
        }

        protected override object GetInstance(Type type, string key)
        {
            return _iocAdapter.GetInstance(type, key);
        }

        protected override IEnumerable<object> GetAllInstances(Type type)
        {
            return _iocAdapter.GetAllInstances(type);
        }

        protected override void BuildUp(object instance)
        {
            _iocAdapter.BuildUp(instance);
        }


        private Type GetViewForModel(Type viewModelType, DependencyObject displayLocation, object context)
        {
            var customAttribute = viewModelType.GetCustomAttribute<ViewAttribute>();
            // A view model without [View] fails here with an ApplicationException instead of
            // falling back to Caliburn's name-based lookup.
            if (customAttribute == null)
            {
                throw new ApplicationException("View model type " + viewModelType.FullName + " doesn't have required attribute [View]");
            }

            return customAttribute.Type;
        }

        public void SetApplication(Application app)
        {
            // PrepareApplication hooks the bootstrapper's startup and exit handling to this
            // Application, so the assignment must come first.
            Application = app;

            PrepareApplication();
        }
    }
}
