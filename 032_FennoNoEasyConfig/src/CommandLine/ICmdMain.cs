/*
 * A command that adds itself to the command line of the program.
 */
using Microsoft.Extensions.CommandLineUtils;

namespace FennoNo.EasyConfig.CommandLine
{
    public interface ICmdMain
    {
        void Configure(CommandLineApplication cmdApp);
    }
}
