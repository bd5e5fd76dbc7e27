/*
 * Wraps one command-line run in its own Autofac child scope named cmdScope. Configure must be
 * called first, and only once: it opens the scope, resolves the CmdManager and every ICmdMain, and
 * lets each command add itself to a shared CommandLineApplication. TryRun may then be called only
 * once; it parses and executes the arguments and disposes the child scope afterwards, so the
 * object cannot be reused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FennoNo.EasyConfig.CommandLine;
using Autofac;
using Serilog;

namespace FennoNo.EasyConfig
{
    public class EasyConfigCommandLine : IDisposable
    {
        /// <summary>
        /// _isConfigured and _isExecuted enforce the one-call rule for Configure and TryRun, and
        /// _isDisposed makes repeated disposal a no-op.
        /// </summary>
        private bool _isDisposed;
        private bool _isExecuted;
        private bool _isConfigured;
        private readonly ILifetimeScope _outerScoupe;
        private ILifetimeScope _cmdExecutionScope;
        private ICmdMain[] _commands;
        private CmdManager _cmdManager;
        private Microsoft.Extensions.CommandLineUtils.CommandLineApplication _cmdApp;

        #region Constructors, Destructor almost public methods

        public EasyConfigCommandLine(ILifetimeScope scopeContainer, IoCAdapter iocAdapter)
        {
            _outerScoupe = scopeContainer;
        }

        ~EasyConfigCommandLine()
        {
            Dispose(true);
        }
        #endregion

        public bool HasBeenExecuted { get; private set; }

        public void Configure()
        {
            if (_isConfigured)
            {
                throw new InvalidOperationException($"The imutable object, configuration can be called only the once");
            }

            _isConfigured = true;

            ILifetimeScope container = null;

            try
            {
                container = _outerScoupe.BeginLifetimeScope("cmdScope");

                _cmdExecutionScope = container;

                _cmdManager = container.Resolve<CmdManager>();

                // Resolving the commands inside cmdScope means every ICmdExecution activated there
                // is added to this scope's CmdManager through EasyConfigModule.
                _commands = container.Resolve<IEnumerable<ICmdMain>>().ToArray();

                ConfigureCore();
            }
            catch (Exception)
            {
                // On failure the child scope is disposed and the exception rethrown. Configure
                // cannot be retried, because _isConfigured is already set.
                Dispose(false);

                container?.Dispose();

                throw;
            }
        }

        #region Private methods

        private void ConfigureCore()
        {
            // Unexpected arguments do not throw, and the root command returns 0 when no subcommand
            // matches. Whether anything actually ran is therefore decided separately in RunCore.
            _cmdApp = new Microsoft.Extensions.CommandLineUtils.CommandLineApplication(throwOnUnexpectedArg: false);

            _cmdApp.FullName = "EasyConfig commands";

            _cmdApp.Name = "EasyConfig";

            _cmdApp.HelpOption("-? | -h | --help");

            _cmdApp.OnExecute(() =>
            {
                return 0;
            });

            Array.ForEach(_commands, c =>
            {
                c.Configure(_cmdApp);
            });
        }

        private bool RunCore(string[] args, out int result)
        {
            result = 0;

            // Null or empty args count as not run, with result 0.
            if (args == null || args.Length == 0)
            {
                return false;
            }

            result = _cmdApp.Execute(args);

            // A run counts when help or similar information was shown, or when any command held by
            // the CmdManager reports it executed. The exit value alone decides nothing.
            HasBeenExecuted = _cmdApp.IsShowingInformation || _cmdManager.Any(x => x.HasBeenExecuted);

            return HasBeenExecuted;
        }
        #endregion

        #region Common public methods
        public bool TryRun(string[] args, out int result)
        {
            if (_isExecuted)
            {
                throw new InvalidOperationException($"The imutable object, execution can be called only the once");
            }

            _isExecuted = true;

            try
            {
                return RunCore(args, out result);
            }
            finally
            {
                // The child scope is released even if execution throws.
                Dispose(false);
            }
        }
        #endregion

        #region IDisposable Members
        /// <summary>
        /// Releases resources occupied by this instance
        /// </summary>
        public void Dispose()
        {
            Dispose(false);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases resources occupied by this instance
        /// </summary>
        /// <param name="isDisposing">
        /// indicates whether the dispose was called from finalizer or not, if not
        /// then other managed objects are disposed as well
        /// </param>
        protected virtual void Dispose(bool isDisposing)
        {
            if (_isDisposed)
            {
                return;
            }

            // Only the child scope is disposed here; the outer scope passed to the constructor is
            // left to its owner.
            _cmdExecutionScope?.Dispose();

            _isDisposed = true;
        }
        #endregion
    }
}
