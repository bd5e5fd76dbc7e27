/*
 * Builds the dependency container and logging for both console and window modes, then runs one of
 * them and returns a process exit code. Run first sets the shared Constants flags and builds a
 * temporary ServiceCollection to get a logger and the RegistrySelector. Inside UnhandledExceptions
 * it copies those registrations into an Autofac container, together with the logic module, this
 * assembly's module and one mode-specific UI module. Container also serves as a once-only guard:
 * after a successful build, any later Run returns EasyConfigAllreadyInitialised, even after the
 * container has been disposed.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using FennoNo.EasyConfig.Common;
using Microsoft.Extensions.DependencyInjection;
using Autofac;
using Serilog;
using Newtonsoft.Json;
using log4net;
using System.Configuration;
using FennoNo.EasyConfigLogic;
using Microsoft.Extensions.Logging;
using FennoNo.EasyConfigLogic.Configuration;
using FennoNo.EasyConfigLogic.Log;
using Autofac.Extensions.DependencyInjection;

namespace FennoNo.EasyConfig
{
    public class EasyConfig
    {
        public ILifetimeScope Container { get; private set; }

        /// <summary>
        /// Copies the raw log4net section of the given executable's .config into log4net.config in
        /// the temp folder and returns that path. A missing or empty section, or any exception, is
        /// reported on the console and yields null, which leaves log4net out of the logging setup.
        /// </summary>
        static string ExtractLog4NetConfig(string file)
        {
            try
            {
                var exeConfig = ConfigurationManager.OpenExeConfiguration(file);
                var log4netSection = exeConfig.GetSection("log4net");

                if (log4netSection == null)
                {
                    Console.WriteLine($"log4net section not found in {file}");
                    return null;
                }

                string log4netRawXml = log4netSection.SectionInformation.GetRawXml();
                if (string.IsNullOrEmpty(log4netRawXml))
                {
                    Console.WriteLine("log4net section is empty.");
                    return null;
                }

                string tempPath = Path.Combine(Path.GetTempPath(), "log4net.config");

                File.WriteAllText(tempPath, log4netRawXml);

                return tempPath;
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Error extracting log4net config: {ex.Message}");
                return null;
            }
        }

        public int InitialiseConsole()
        {
            // Null args make Run return right after building the container, leaving it undisposed
            // so RunConsoleCommand can be called later.
            return Run(null, true);
        }

        public int Run(string[] args, bool isConsole = false)
        {
            if (Container != null)
            {
                return WellKnownExitCodes.EasyConfigAllreadyInitialised;
            }

            FennoNo.EasyConfigLogic.Constants.IsConsoleApp = isConsole;

            FennoNo.EasyConfigLogic.Constants.Log4NetConfigPath = Assembly.GetExecutingAssembly().Location + ".config";

            var serviceCollection = new ServiceCollection();

            Directory.CreateDirectory(Path.GetTempPath());

            // Create a unique temp file path
            string logFilePath = Path.GetTempFileName();

            string processRunnerLogFilePath = Path.GetTempFileName();

            ILogger<UnhandledExceptions> log;

            try
            {
                // These global properties are set before any logging provider is added, so a
                // log4net configuration that refers to them sees the temp paths.
                log4net.GlobalContext.Properties["LogFilePath"] = logFilePath;
                log4net.GlobalContext.Properties["ProcessRunnerLogFilePath"] = processRunnerLogFilePath;

                serviceCollection.AddLogging(logBuilder =>
                {
                    // Starting from no providers, only log4net (when its section was found) and,
                    // in console mode, Serilog are added.
                    logBuilder.ClearProviders();

                    string tempLog4NetConfigPath = ExtractLog4NetConfig(Assembly.GetExecutingAssembly().Location);

                    if (!string.IsNullOrEmpty(tempLog4NetConfigPath))
                    {
                        logBuilder.AddLog4Net(new Log4NetProviderOptions
                        {
                            Log4NetConfigFileName = tempLog4NetConfigPath
                        });

                        File.Delete(tempLog4NetConfigPath);
                    }

                    if (isConsole)
                    {
                        // Console output is skipped when the first argument is healthcheck or any
                        // argument is -q or --quiet. With null args, as from InitialiseConsole,
                        // both checks pass and output stays on. Example: healthcheck, or x -q,
                        // prints no log lines.
                        if (args?.FirstOrDefault() != "healthcheck"
                         && args?.Any(a => a == "-q" || a == "--quiet") != true)
                        {
                            Log.Logger = new LoggerConfiguration()
                                .MinimumLevel.Verbose()
                                .Enrich.WithThreadId()
                                .WriteTo.Console(outputTemplate: "[{Timestamp:HH:mm} {Level} {ThreadId}] {Message}{NewLine}{Exception}")
                                .CreateLogger();

                            logBuilder.AddSerilog();
                        }
                    }

                    logBuilder.SetMinimumLevel(LogLevel.Trace);
                });

                serviceCollection.AddSingleton<RegistrySelector>();

                var serviceProvider = serviceCollection.BuildServiceProvider();

                // This logger comes from the temporary provider rather than the Autofac container,
                // so failures while building the container can still be logged.
                log = serviceProvider.GetRequiredService<ILogger<UnhandledExceptions>>();
                FennoNo.EasyConfigLogic.Constants.RegistrySelector = serviceProvider.GetRequiredService<RegistrySelector>();

                FennoNo.EasyConfigLogic.Constants.SetLog4NetFilePath();
            }
            catch (Exception ex)
            {
                // Crash.log is a relative path, so it is written in the current working directory
                // before the exception is rethrown.
                File.AppendAllText("Crash.log", $"[{DateTime.Now}] {ex}{Environment.NewLine}");

                throw;
            }
            finally
            {
                // Clean up the temp file
                File.Delete(logFilePath);
                // Both temp files are removed whether setup succeeded or failed.
                File.Delete(processRunnerLogFilePath);
            }

            using (UnhandledExceptions exceptionWrap = new UnhandledExceptions(log))
            {
                exceptionWrap.Finished += (s, e) =>
                {
                    // Gives log4net up to 1000 ms to write pending events when UnhandledExceptions
                    // raises Finished.
                    LogManager.Flush(1000);
                };

                return exceptionWrap.HandleAll(() =>
                {
                    var builder = new ContainerBuilder();

                    // Populate carries over the logging and RegistrySelector registrations, so the
                    // container serves the same logger setup.
                    builder.Populate(serviceCollection);

                    builder.RegisterAssemblyModules<EasyConfigLogicModule>(typeof(EasyConfigLogicModule).Assembly);
                    builder.RegisterAssemblyModules<EasyConfigModule>(typeof(EasyConfigModule).Assembly);

                    // Exactly one UI module is registered: the command-line one in console mode,
                    // the window one otherwise.
                    if (isConsole)
                    {
                        builder.RegisterAssemblyModules<EasyConfigUICmdModule>(typeof(EasyConfigUICmdModule).Assembly);
                    }
                    else
                    {
                        builder.RegisterAssemblyModules<EasyConfigUIWinModule>(typeof(EasyConfigUIWinModule).Assembly);
                    }

                    Container = builder.Build();

                    if (args == null)
                    {
                        return WellKnownExitCodes.Success;
                    }

                    // The using disposes the container when the command or window run ends.
                    // Container keeps its reference, so later Run calls still stop at the guard at
                    // the top.
                    using (Container)
                    {
                        if (isConsole)
                        {
                            return RunConsoleCommand(args);
                        }

                        Container.Resolve<ILogger<EasyConfig>>().LogInformation(LoggerEvents.StartupApp, "Main()");

                        return Container.Resolve<EasyConfigUI>().Run(args);
                    }
                });
            }
        }

        /// <summary>
        /// Needs Container from an earlier Run or InitialiseConsole. A fresh EasyConfigCommandLine
        /// is resolved, configured and run once. When TryRun reports that nothing executed,
        /// including for empty args, CommandLineExecutionFailed is returned instead of its result.
        /// </summary>
        public int RunConsoleCommand(string[] args)
        {
            using (var easyConfigCmd = Container.Resolve<EasyConfigCommandLine>())
            {
                easyConfigCmd.Configure();

                if (easyConfigCmd.TryRun(args, out var result))
                {
                    return result;
                }
            }

            return WellKnownExitCodes.CommandLineExecutionFailed;
        }
    }
}
