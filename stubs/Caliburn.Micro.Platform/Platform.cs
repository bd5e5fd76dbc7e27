// Replacement for the WPF platform part of Caliburn.Micro 4 (not served): bootstrapper, window manager, view locator and view-model binding
// (with the two name conventions the views use: buttons call methods, ContentControls show child view models), reduced to what the callers use.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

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
        /// <summary>Setting a view model on an element binds that element to it: data context, view and name conventions.</summary>
        public static readonly DependencyProperty ModelProperty =
            DependencyProperty.RegisterAttached("Model", typeof(object), typeof(Bind), new PropertyMetadata(null, OnModelChanged));

        public static object GetModel(DependencyObject d) => d.GetValue(ModelProperty);

        public static void SetModel(DependencyObject d, object value) => d.SetValue(ModelProperty, value);

        private static void OnModelChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue != null && d is UIElement element)
            {
                ViewModelBinder.Bind(e.NewValue, element);
            }
        }
    }

    public static class ViewModelBinder
    {
        /// <summary>The view model a ContentControl shows: its view is located, bound and put in as the content.</summary>
        private static readonly DependencyProperty ContentModelProperty = DependencyProperty.RegisterAttached("ContentModel", typeof(object),
            typeof(ViewModelBinder), new PropertyMetadata(null, (d, e) => ((ContentControl)d).Content = e.NewValue == null ? null : ViewFor(e.NewValue, d)));

        /// <summary>
        /// Makes the model the view's data context and applies the name conventions to the view's named elements: a button
        /// named after a method of the model calls it when clicked, a ContentControl named after a property shows that
        /// property's view model in its view.
        /// </summary>
        public static void Bind(object viewModel, UIElement view)
        {
            if (view is FrameworkElement element)
            {
                element.DataContext = viewModel;
            }
            (viewModel as IViewAware)?.AttachView(view);
            ApplyConventions(viewModel, view);
        }

        private static UIElement ViewFor(object model, DependencyObject location)
        {
            var view = ViewLocator.LocateForModel(model, location, null);
            Bind(model, view);
            return view;
        }

        /// <summary>A button's click calls the method of its name on the model the view is bound to now.</summary>
        private static void CallMethod(object sender, RoutedEventArgs e)
        {
            var button = (FrameworkElement)sender;
            button.DataContext?.GetType().GetMethod(button.Name, Type.EmptyTypes)?.Invoke(button.DataContext, null);
        }

        /// <summary>Walks the named elements of one view; the views nested in it (user controls, pages) bind their own.</summary>
        private static void ApplyConventions(object viewModel, DependencyObject parent)
        {
            foreach (var child in LogicalTreeHelper.GetChildren(parent).OfType<FrameworkElement>())
            {
                if (child is ButtonBase button && viewModel.GetType().GetMethod(child.Name, Type.EmptyTypes) != null)
                {
                    button.Click -= CallMethod;
                    button.Click += CallMethod;
                }
                else if (child is ContentControl host && child is not ButtonBase && viewModel.GetType().GetProperty(child.Name) != null)
                {
                    BindingOperations.SetBinding(host, ContentModelProperty, new Binding(child.Name) { Source = viewModel });
                }
                if (child is not UserControl and not Page)
                {
                    ApplyConventions(viewModel, child);
                }
            }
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
