// Stand-in for Windows netsh.exe (HTTP.sys SSL bindings and Windows firewall rules): only the commands 067 runs, state kept in a text file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

/// <summary>
/// Answers a few netsh command lines from a line-per-entry state file: words without '=' make up
/// the command and key=value words its options, and any other command prints an error and returns 1
/// without saving.
/// </summary>
static class NetshStandIn
{
    // One line per entry: "sslcert <ip:port> <hash> <appid>" or "rule <name>\t<localport>".
    static string StateFile => Environment.GetEnvironmentVariable("NETSH_STANDIN_STATE") ?? Path.Combine(Path.GetTempPath(), "netsh-standin.txt");

    static int Main(string[] args)
    {
        var state = File.Exists(StateFile) ? File.ReadAllLines(StateFile).ToList() : new List<string>();
        var opts = args.Where(a => a.Contains("=")).ToDictionary(a => a.Substring(0, a.IndexOf('=')).ToLowerInvariant(), a => a.Substring(a.IndexOf('=') + 1));
        string cmd = string.Join(" ", args.Where(a => !a.Contains("=")).Select(a => a.ToLowerInvariant()));
        int rc = 0;
        switch (cmd)
        {
            case "http show sslcert":
                Console.WriteLine("\nSSL Certificate bindings:\n-------------------------\n");
                foreach (var b in state.Where(l => l.StartsWith("sslcert ")).Select(l => l.Split(' ')))
                    Console.WriteLine("    IP:port                      : " + b[1] + "\n    Certificate Hash             : " + b[2] + "\n    Application ID               : " + b[3] + "\n");
                break;
            case "http add sslcert":
                if (state.Any(l => l.StartsWith("sslcert " + opts["ipport"] + " "))) { Console.WriteLine("SSL Certificate add failed, Error: 183"); rc = 1; }
                else { state.Add("sslcert " + opts["ipport"] + " " + opts["certhash"] + " " + opts["appid"]); Console.WriteLine("SSL Certificate successfully added"); }
                break;
            case "http delete sslcert":
                rc = state.RemoveAll(l => l.StartsWith("sslcert " + opts["ipport"] + " ")) > 0 ? 0 : 1;
                Console.WriteLine(rc == 0 ? "SSL Certificate successfully deleted" : "SSL Certificate deletion failed, Error: 2");
                break;
            case "advfirewall firewall add rule":
                // Unlike netsh, which requires dir and action for a new rule, this stores the rule
                // from name and localport alone.
                state.Add("rule " + opts["name"] + "\t" + opts["localport"]);
                Console.WriteLine("Ok.");
                break;
            case "advfirewall firewall delete rule":
                int n = state.RemoveAll(l => l == "rule " + opts["name"] + "\t" + opts["localport"]);
                rc = n > 0 ? 0 : 1;
                Console.WriteLine(n > 0 ? "Deleted " + n + " rule(s).\nOk." : "No rules match the specified criteria.");
                break;
            default:
                Console.WriteLine("The following command was not found: " + string.Join(" ", args));
                return 1;
        }
        File.WriteAllLines(StateFile, state);
        return rc;
    }
}
