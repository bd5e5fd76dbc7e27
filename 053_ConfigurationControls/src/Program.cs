using System;
using System.CodeDom.Compiler;
using System.Diagnostics.Contracts;
/// <summary>
///     Program
/// </summary>
internal static class Launcher
{
	/// <summary>
	///     Application Entry Point.
	/// </summary>
	[STAThreadAttribute]
	// ReSharper disable once UnusedMember.Global
	private static void Main()
	{
		ConfigurationControls.SingleInstanceApplication.Main();
	}
}
