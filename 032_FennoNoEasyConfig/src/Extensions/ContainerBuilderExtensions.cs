/*
 * Registers the views of the given assemblies: every view model carrying [View] gets its view
 * registered, and the view-to-view-model map the shell looks pages up in is filled.
 */
using System.Linq;
using System.Reflection;
using Autofac;
using CommonUiLibrary;
using FennoNo.EasyConfig.Services;

namespace FennoNo.EasyConfig.Extensions
{
    public static class ContainerBuilderExtensions
    {
        public static void RegisterAssemblyViews(this ContainerBuilder builder, params Assembly[] assemblies)
        {
            var map = new ViewToModelMap();
            foreach (var modelType in assemblies.SelectMany(a => a.GetTypes()))
            {
                var viewType = modelType.GetCustomAttribute<ViewAttribute>(false)?.Type;
                if (viewType != null)
                {
                    map[viewType] = modelType;
                    builder.RegisterType(viewType);
                }
            }
            builder.RegisterInstance(map);
        }
    }
}
