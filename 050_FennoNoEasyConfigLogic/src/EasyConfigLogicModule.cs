/*
 * Registers the EasyConfig logic's services in the program's container.
 */
using Autofac;
using FennoNo.EasyConfigLogic.Database;
using FennoNo.EasyConfigLogic.Database.MSSQLStateInfo;
using FennoNo.EasyConfigLogic.Log;

namespace FennoNo.EasyConfigLogic;

public class EasyConfigLogicModule : Module
{
    protected override void Load(ContainerBuilder builder)
    {
        // The base call is kept ahead of the registrations so anything the base module registers
        // comes first.
        base.Load(builder);

        // The install processors and the MSSQL states manager have no lifetime set, so Autofac
        // hands out a new instance on each resolve.
        builder.RegisterType<FirebirdInstallProcessor>();
        builder.RegisterType<MSSQLInstallProcessor>();
        builder.RegisterType<MSSQLInstallationStatesManager>();
        // The log retriever and the services account are registered as single instances, so every
        // consumer shares one object and its state.
        builder.RegisterType<LogRetriever>().SingleInstance();
        builder.RegisterType<Services.ServicesAccount>().As<Services.IServicesAccount>().SingleInstance();
        // Both account operations are resolved through their interfaces; a new instance is made on
        // each resolve.
        builder.RegisterType<Operations.ChangeServicesAccount.OperationChangeServicesAccount>().As<Operations.ChangeServicesAccount.IOperationChangeServicesAccount>();
        builder.RegisterType<Operations.FixServicesAccount.OperationFixServicesAccount>().As<Operations.FixServicesAccount.IOperationFixServicesAccount>();
    }
}
