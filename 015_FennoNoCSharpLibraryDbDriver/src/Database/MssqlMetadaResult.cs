/*
 * Carries one settable integer named RESULT; the class has no methods, constructors or checks.
 */
using MoreLinq;
using FennoNo.CSharp.Library.DbDriver.Common;

#nullable enable
#pragma warning disable CS8600, CS8601, CS8602, CS8604, CS8618, CS8625
namespace FennoNo.CSharp.Library.DbDriver.Database
{
    class MssqlMetadaResult
    {
        public int RESULT { get; set; }
    }
}
