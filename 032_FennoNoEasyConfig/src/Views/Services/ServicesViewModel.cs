/*
 * Wraps the services manager panel as the only, always-active child of a page, receiving it
 * through the constructor and exposing it for binding; ConductWith ties its activation and
 * deactivation to this page.
 */
namespace FennoNo.EasyConfig.Views.Services
{
    using System.Diagnostics.CodeAnalysis;
    using Caliburn.Micro;
    using CommonUiLibrary;
    using CommonUiLibrary.Services;

    [View(typeof(ServicesView))]
    [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "WPF")]
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:Element should begin with upper-case letter", Justification = "WPF")]
    public class ServicesViewModel : Conductor<Screen>.Collection.AllActive
    {
        public ServicesViewModel(ServicesManagerViewModel servicesManagerViewModel)
        {
            // Items and this property refer to the same instance, so the view and the conductor
            // share one panel.
            this.ServicesManagerViewModel = servicesManagerViewModel;
            
            this.Items.AddRange(
                new Screen[]
                {
                    servicesManagerViewModel
                });

            foreach (var item in this.Items)
            {
                item.ConductWith(this);
            }
        }

        public ServicesManagerViewModel ServicesManagerViewModel { get; }
    }
}
