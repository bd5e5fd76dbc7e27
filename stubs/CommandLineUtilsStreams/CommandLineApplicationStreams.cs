// Stand-in for CommandLineApplication.Out / .Error of later Microsoft.Extensions.CommandLineUtils versions (not served; the served 1.0.1 has no such members and writes to Console): each application keeps its writers, Console's by default.
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace Microsoft.Extensions.CommandLineUtils
{
    public static class CommandLineApplicationStreams
    {
        private static readonly ConditionalWeakTable<CommandLineApplication, TextWriter[]> Streams = new();

        extension(CommandLineApplication app)
        {
            public TextWriter Out
            {
                get => GetStreams(app)[0];
                set => GetStreams(app)[0] = value;
            }

            public TextWriter Error
            {
                get => GetStreams(app)[1];
                set => GetStreams(app)[1] = value;
            }
        }

        private static TextWriter[] GetStreams(CommandLineApplication app)
            => Streams.GetValue(app, _ => new[] { Console.Out, Console.Error });
    }
}
