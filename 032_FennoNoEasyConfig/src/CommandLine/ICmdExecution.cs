/*
 * Contract for a command that registers itself and reports execution.
 */
using Microsoft.Extensions.CommandLineUtils;

namespace FennoNo.EasyConfig.CommandLine
{
    public interface ICmdExecution
    {
        void Configure(CommandLineApplication cmdApp);

        bool HasBeenExecuted { get; }
    }
}
