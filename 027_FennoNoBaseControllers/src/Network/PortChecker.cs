/*
 * Finds which of the requested protocol and port pairs appear in netstat output and which process
 * holds each. It runs netstat -a -o -n filtered to LISTENING, ESTABLISHED and TIME_WAIT lines,
 * matches them against the requested pairs, reads the PID from the end of a matching line and
 * resolves it through LookupProcess. Errors are printed and whatever was found so far is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace FennoNo.BaseControllers.Network
{
	public partial class PortChecker
    {
        public class Port
        {
	        public string port_number { get; set; }
	        public string process_name { get; set; }
	        public string protocol { get; set; }
        }

        public static async Task<List<Port>> GetOccupiedPorts(Port[] portsToCheck)
		{
            var occupiedPorts = new List<Port>();
			try
			{
                var result = await Sellerex.ProcessRunner.RunAsync("netstat.exe", "-a -o -n |findstr \"LISTENING ESTABLISHED TIME_WAIT\"", false, null).ConfigureAwait(false);

                // A nonzero exit code is only printed; parsing continues on whatever output came
                // back.
                if (result.ExitCode != 0) Console.WriteLine($"netstat exited with {result.ExitCode}");

                // Joined as "80)|(443", which the pattern wraps in parentheses to give (80)|(443).
                var portsPattern = string.Join(")|(", portsToCheck.Select(x => x.port_number).ToArray());
                var protocols = string.Join(")|(", portsToCheck.Select(x => x.protocol).ToArray());
                
                // The pattern matches a protocol word, whitespace, an optional local address of
                // digits, dots, colons or commas in optional brackets, then ':' and a whole-word
                // port. Any listed protocol pairs with any listed port here, so each exact pair is
                // checked again below.
                var activeLines = Regex.Matches(result.Output + result.Error, $@"(\b({protocols})\b)(\s+)(\[?[0-9,\.,:]+\]?)?(?=:)(:)(\b({portsPattern})\b).+").Cast<Match>().Select(m => m.Value).ToList();
                
                foreach (var item in portsToCheck)
				{
                    var matchingLine = activeLines.FirstOrDefault(x => Regex.IsMatch(x, $@"(\b({item.protocol})\b)(\s+)(\[?[0-9,\.,:]+\]?)?(?=:)(:)(\b({item.port_number})\b).+"));

                    if (matchingLine != null)
					{
                        // The last number on the line is the PID column produced by -o; the
                        // trailing \r is removed first because the match can include it and it
                        // would keep $ from matching after the digits.
                        item.process_name = LookupProcess(int.Parse(Regex.Match(matchingLine.Replace("\r", string.Empty), @"([0-9]+)$").Value));

                        // The caller's own Port object is added, with process_name filled in.
                        occupiedPorts.Add(item);
                    }
				}

			}
			catch (Exception ex)
			{
                Console.WriteLine(ex.Message);
			}
            return occupiedPorts;
        }

        /// <summary>
        /// Any failure, such as a PID that no longer exists, yields " - ".
        /// </summary>
        public static string LookupProcess(int pid)
		{
            try
            {
                return ProcessExecutablePath(System.Diagnostics.Process.GetProcessById(pid));
            }
            catch (Exception) { return " - "; }
		}

    }
}
