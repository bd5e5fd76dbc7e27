/*
 * The simple name of an assembly ("EasyConfig"), as the translation manager looks it up.
 */
using System.Reflection;

namespace CommonUiLibrary;

public static class AssemblyExtensions
{
    public static string GetAssemblyName(this Assembly assembly) => assembly.GetName().Name;
}
