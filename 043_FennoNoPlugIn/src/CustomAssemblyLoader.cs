/*
 * Runs at module load to add the shared.net folder beside this assembly as a dependency fallback.
 */
using Sellerex;
using System.Runtime.CompilerServices;

namespace FennoNo.PlugIn
{
    public static class CustomAssemblyLoader
    {
        [ModuleInitializer]
        public static void Initialise() => Sellerex.CustomAssemblyLoader.AddResolveFolder("shared.net\\");
    }
}
