using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Loader;

using FennoNo.PlugIn;
using FennoNo.PlugIn.Common;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DNNE;

[ExcludeFromCodeCoverage]
[AttributeUsage(AttributeTargets.Method, Inherited = false)]
sealed class ExportAttribute(): Attribute
{
    public string EntryPoint { set; get; }
}   

/// <summary>
/// Specifies the signature the C99 type declaration for a parameter or return type
/// </summary>
[ExcludeFromCodeCoverage]
[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue, Inherited = false)]
sealed class C99TypeAttribute(string code): Attribute
{
}

/// <summary>
/// Specifies the signature the C99 declaration for a export function or delegate type
/// </summary>
[ExcludeFromCodeCoverage]
[AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter, Inherited = false)]
sealed class C99DeclCodeAttribute(string code) : Attribute
{
}

/// <summary>
/// Specifies the signature the Rust type declaration for a parameter or return type
/// </summary>
[ExcludeFromCodeCoverage]
[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue, Inherited = false)]
sealed class RustTypeAttribute(string code) : Attribute
{
}

/// <summary>
/// Specifies the signature the Rust declaration for a export function or delegate type
/// </summary>
[ExcludeFromCodeCoverage]
[AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter, Inherited = false)]
sealed class RustDeclCodeAttribute(string code) : Attribute
{
}
