namespace FennoNo.PlugIn.Common.Extensions;

using System.Reflection;

/// <summary>
/// Extension methods for MethodBase to enable invocation with named parameters
/// </summary>
/// <remarks>Provides reflection utilities that support C# named parameter syntax</remarks>
public static class MethodBaseExtensions
{
    /// <summary>
    /// Invokes a method using named parameters instead of positional parameters
    /// </summary>
    /// <param name="self">The method to invoke</param>
    /// <param name="obj">The object instance on which to invoke the method (null for static methods)</param>
    /// <param name="namedParameters">Dictionary mapping parameter names to their values</param>
    /// <returns>The return value of the invoked method</returns>
    /// <remarks>Converts named parameters to positional array order before invocation</remarks>
    public static object InvokeWithNamedParameters(this MethodBase self, object obj, IDictionary<string, object> namedParameters)
    {
        return self.Invoke(obj, MapParameters(self, namedParameters));
    }

    /// <summary>
    /// Maps named parameters to their positional array equivalents based on method signature
    /// </summary>
    /// <param name="method">The method whose signature is used for parameter mapping</param>
    /// <param name="namedParameters">Dictionary of parameter names and their values</param>
    /// <returns>Array of parameter values in the correct positional order</returns>
    /// <remarks>Uses method parameter information to determine correct positional order for invocation</remarks>
    private static object[] MapParameters(MethodBase method, IDictionary<string, object> namedParameters)
    {
        var parameterNames = method.GetParameters().Select(parameter => parameter.Name).ToArray();

        var parameters = new object[parameterNames.Length];
        for (var i = 0; i < parameters.Length; i++)
        {
            parameters[i] = Type.Missing;
        }

        foreach (var namedParameter in namedParameters)
        {
            var name = namedParameter.Key;
            var index = Array.IndexOf(parameterNames, name);
            if (index < 0)
            {
                throw new ArgumentException($"Method '{method.Name}' has no parameter named '{name}'.", nameof(namedParameters));
            }

            parameters[index] = namedParameter.Value;
        }

        return parameters;
    }
}
