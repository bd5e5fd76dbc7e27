/*
 * Registers this assembly's command-line types with Autofac: one CmdManager per lifetime scope,
 * plus every public ICmdExecution type, which on activation is added to the CmdManager resolved
 * from its activation context.
 */
using Autofac;
using FennoNo.EasyConfig.CommandLine;
using System.Reflection;

namespace FennoNo.EasyConfig
{
    public class EasyConfigModule : Autofac.Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            base.Load(builder);

            builder.RegisterType<EasyConfigCommandLine>();

            builder.RegisterType<CmdManager>().InstancePerLifetimeScope();

            builder.RegisterAssemblyTypes(typeof(EasyConfigModule).Assembly)
                .PublicOnly()
                .AssignableTo<ICmdExecution>()
                .AsImplementedInterfaces()
                .AsSelf()
                .OnActivated(c =>
                {
                    var cmd = c.Instance as ICmdExecution;

                    if (cmd != null)
                    {
                        c.Context.Resolve<CmdManager>().Add(cmd);
                    }
                });
        }
    }
}
