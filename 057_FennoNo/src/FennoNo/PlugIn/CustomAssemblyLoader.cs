/*
 * At module load, registers resolvers so missing assemblies and native DLLs are loaded from
 * shared.net beside this assembly.
 */
using System.Runtime.CompilerServices;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;

namespace FennoNo.PlugIn
{
    public static class CustomAssemblyLoader
    {
        [ModuleInitializer]
        public static void Initialise()
        {
            Sellerex.CustomAssemblyLoader.AddResolveFolder("shared.net\\");
        }
    }
}
