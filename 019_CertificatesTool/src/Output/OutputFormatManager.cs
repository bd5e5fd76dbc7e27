/*
 * Chooses how the final result is printed and forwards formatting to the chosen formatter.
 * ConfigureByCommandOption parses the option value and stores the formatter. Format returns empty
 * text while no formatter has been stored.
 */
using System;

namespace CertificatesTool.Output
{
    public class OutputFormatManager : IOutputFormatter
    {
        public IOutputFormatter Formatter { get; set; }

        public bool IsJson { get; private set; }
        public bool IsJsonWin { get; private set; }

        public string Format(int exitCode, object data, CommandLineContext context)
        {
            var formatter = Formatter;

            if (formatter != null)
            {
                return formatter.Format(exitCode, data, context);
            }

            return string.Empty;
        }

        public IOutputFormatter ParseFormatter(string outputCommand)
        {
            // Matching ignores case, and outputCommand must not be null. "jsonwin" sets both
            // IsJson and IsJsonWin, while "json" sets only IsJson. Other values return the
            // empty-output formatter and leave both flags as they were.
            switch (outputCommand.ToLowerInvariant())
            {
                case "jsonwin":
                    {
                        IsJsonWin = true;
                        IsJson = true;
                        return new JsonOutputFormatter();
                    }

                case "json":
                    {
                        IsJson = true;
                        return new JsonOutputFormatter();
                    };
            }

            return new DummyOutputFormat();
        }

        public IOutputFormatter ConfigureByCommandOption(string outputCommand)
        {
            var formatter = ParseFormatter(outputCommand);
            Formatter = formatter;
            return formatter;
        }
    }
}
