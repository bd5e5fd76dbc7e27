// Replacement for the WPF platform part of Caliburn.Micro 4 (not served): bootstrapper, window manager, view locator and view-model binding, reduced to what the callers use.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows;

namespace Caliburn.Micro
{
    /// <summary>The assemblies searched for views.</summary>
    public class AssemblySource
    {
        public static readonly IObservableCollection<Assembly> Instance = new BindableCollection<Assembly>();
    }

    public static class ViewLocator
    {
        /// <summary>Gives the view type for a view-model type (display location and context are passed on).</summary>
        public static Func<Type, DependencyObject, object, Type> LocateTypeForModelType = (modelType, displayLocation, context) =>
            AssemblySource.Instance.Select(a => a.GetType(modelType.FullName.Replace("Model", string.Empty))).FirstOrDefault(t => t != null);

        public static UIElement LocateForModel(object model, DependencyObject displayLocation, object context)
        {
            var viewType = LocateTypeForModelType(model.GetType(), displayLocation, context)
                ?? throw new InvalidOperationException("No view for " + model.GetType().FullName);
            return (UIElement)Activator.CreateInstance(viewType);
        }
    }

    public static class Bind
    {
        /// <summary>Setting a view model on an element shows its view there with the model as data context.</summary>
        public static readonly DependencyProperty ModelProperty =
            DependencyProperty.RegisterAttached("Model", typeof(object), typeof(Bind), new PropertyMetadata(null, OnModelChanged));

        public static object GetModel(DependencyObject d) => d.GetValue(ModelProperty);

        public static void SetModel(DependencyObject d, object value) => d.SetValue(ModelProperty, value);

        private static void OnModelChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue == null || d is not System.Windows.Controls.ContentControl host)
            {
                return;
            }
            var view = ViewLocator.LocateForModel(e.NewValue, d, null);
            ViewModelBinder.Bind(e.NewValue, view);
            host.Content = view;
        }
    }

    public static class ViewModelBinder
    {
        public static void Bind(object viewModel, UIElement view)
        {
            if (view is FrameworkElement element)
            {
                element.DataContext = viewModel;
            }
            (viewModel as IViewAware)?.AttachView(view);
        }
    }

    public interface IWindowManager
    {
        Task<bool?> ShowDialogAsync(object rootModel, object context = null, IDictionary<string, object> settings = null);

        Task ShowWindowAsync(object rootModel, object context = null, IDictionary<string, object> settings = null);
    }

    public class WindowManager : IWindowManager
    {
        public async Task<bool?> ShowDialogAsync(object rootModel, object context = null, IDictionary<string, object> settings = null)
        {
            var window = await CreateWindowAsync(rootModel, context);
            return window.ShowDialog();
        }

        public async Task ShowWindowAsync(object rootModel, object context = null, IDictionary<string, object> settings = null)
        {
            (await CreateWindowAsync(rootModel, context)).Show();
        }

        protected virtual async Task<Window> CreateWindowAsync(object rootModel, object context)
        {
            var view = ViewLocator.LocateForModel(rootModel, null, context);
            var window = view as Window ?? new Window { Content = view, SizeToContent = SizeToContent.WidthAndHeight };
            ViewModelBinder.Bind(rootModel, window);
            if (rootModel is IActivate activate)
            {
                await activate.ActivateAsync();
            }
            return window;
        }
    }

    /// <summary>Starts the application: container hooks, configuration and the root view.</summary>
    public abstract class BootstrapperBase
    {
        private readonly bool _useApplication;

        protected BootstrapperBase(bool useApplication = true)
        {
            _useApplication = useApplication;
        }

        protected Application Application { get; set; }

        public void Initialize()
        {
            if (_useApplication)
            {
                Application = Application.Current;
                PrepareApplication();
            }
            IoC.GetInstance = GetInstance;
            IoC.GetAllInstances = GetAllInstances;
            IoC.BuildUp = BuildUp;
            Configure();
        }

        protected virtual void PrepareApplication()
        {
            Application.Startup += OnStartup;
            Application.Exit += OnExit;
        }

        protected virtual void Configure()
        {
        }

        protected virtual void OnStartup(object sender, StartupEventArgs e)
        {
        }

        protected virtual void OnExit(object sender, EventArgs e)
        {
        }

        protected virtual object GetInstance(Type service, string key) => Activator.CreateInstance(service);

        protected virtual IEnumerable<object> GetAllInstances(Type service) => new[] { Activator.CreateInstance(service) };

        protected virtual void BuildUp(object instance)
        {
        }

        protected async Task DisplayRootViewForAsync<TViewModel>(IDictionary<string, object> settings = null)
        {
            var windowManager = (IWindowManager)GetInstance(typeof(IWindowManager), null);
            await windowManager.ShowWindowAsync(GetInstance(typeof(TViewModel), null), null, settings);
        }
    }
}
