/*
 * Runs the port configuration tool as a separate process for each call, in a fresh temp folder
 * holding a config with two appSettings addresses and one client endpoint. Bin is placed first on
 * PATH, so the tool runs the netsh.exe that sits beside it. That netsh keeps bindings and firewall
 * rules as lines in netsh-state.txt, such as "sslcert ip:port hash ..." and "rule name ports",
 * which the tests seed and read back. Exit codes are compared through AssertExit, and each test
 * then checks the config, settings or state file the run left behind.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Linq;
using Xunit;

// Runs PMServicePortConfigurationTool.exe (its Main) on files made for each test; netsh.exe is the stand-in beside it.
public class PortConfigurationToolTests : IDisposable
{
    /// <summary>
    /// The tool, the certificates and netsh all come from the test output folder.
    /// </summary>
    static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
    /// <summary>
    /// A new folder per test, since xUnit creates one instance per test; Dispose deletes it.
    /// </summary>
    readonly string dir = Path.Combine(Path.GetTempPath(), "portcfg-" + Guid.NewGuid().ToString("N"));
    string Netsh => Path.Combine(dir, "netsh-state.txt");
    string Config => Path.Combine(dir, "PMService.exe.config");
    string Cer => Path.Combine(Bin, "server.cer");
    string Pfx => Path.Combine(Bin, "server.pfx");

    public PortConfigurationToolTests()
    {
        Directory.CreateDirectory(dir);
        File.WriteAllText(Config, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<configuration>\n  <appSettings>\n" +
            "    <add key=\"userAccessBaseAddress\" value=\"https://localhost:8443/UserAccess/\" />\n" +
            "    <add key=\"IPPSBaseAddress\" value=\"https://localhost:443/ipp/\" />\n  </appSettings>\n  <system.serviceModel>\n    <client>\n" +
            "      <endpoint name=\"JobDeviceService\" address=\"https://localhost:9091/JobDevice/\" binding=\"basicHttpBinding\" contract=\"IJobDevice\" />\n" +
            "    </client>\n  </system.serviceModel>\n</configuration>\n");
        File.WriteAllText(Netsh, "");
    }

    public void Dispose() => Directory.Delete(dir, true);

    int Run(params string[] args)
    {
        // Arguments are joined with spaces and any argument containing a space is quoted, so a
        // path with a space stays a single argument.
        var psi = new ProcessStartInfo(Path.Combine(Bin, "PMServicePortConfigurationTool.exe"),
            string.Join(" ", args.Select(a => a.Contains(" ") ? "\"" + a + "\"" : a)))
        { UseShellExecute = false, WorkingDirectory = dir };
        psi.EnvironmentVariables["PATH"] = Bin + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH");
        psi.EnvironmentVariables["NETSH_STANDIN_STATE"] = Netsh;
        // Waits for the tool to end and returns its raw exit code.
        using (var p = Process.Start(psi)) { p.WaitForExit(); return p.ExitCode; }
    }

    // Linux keeps the low 8 bits of an exit code: -2 arrives as 254.
    static void AssertExit(int expected, int actual) => Assert.Equal(expected & 0xFF, actual & 0xFF);

    /// <summary>
    /// The certificate's hash as a hex string, compared with the hash field of the sslcert lines.
    /// </summary>
    static string Hash(string cer) => new X509Certificate(cer).GetCertHashString();

    [Fact]
    public void Port_change_rewrites_config_and_rebinds_certificate()
    {
        // An earlier binding on 9443 with OLDHASH, which the run must replace.
        File.WriteAllText(Netsh, "sslcert 0.0.0.0:9443 OLDHASH {00000000-0000-0000-0000-000000000000}\n");

        // "9443," keeps a trailing comma after the port. Exit code 1 is what a successful run
        // returns in these tests.
        AssertExit(1, Run("-configuration", Config, "-certificate", Cer, "-port", "userAccessBaseAddress", "9443,", "JobDeviceService", "9092"));

        string text = File.ReadAllText(Config);
        Assert.Contains("value=\"https://localhost:9443/UserAccess/\"", text);
        Assert.Contains("address=\"https://localhost:9092/JobDevice/\"", text);
        // IPPSBaseAddress is not named on the command line, so its port 443 stays.
        Assert.Contains("https://localhost:443/ipp/", text);
        // Takes the ip:port and hash fields of each sslcert line and sorts them, so 9092 comes
        // before 9443.
        var bindings = File.ReadAllLines(Netsh).Where(l => l.StartsWith("sslcert ")).Select(l => l.Split(' ')[1] + " " + l.Split(' ')[2]).OrderBy(l => l);
        Assert.Equal(new[] { "0.0.0.0:9092 " + Hash(Cer), "0.0.0.0:9443 " + Hash(Cer) }, bindings);
    }

    [Fact]
    public void Exception_option_replaces_firewall_rule_except_for_ipp()
    {
        // An existing PMService rule on 8443, with a tab between its port fields.
        File.WriteAllText(Netsh, "rule PMService 8443\t8443\n");

        AssertExit(1, Run("-configuration", Config, "-certificate", Cer, "-port", "userAccessBaseAddress", "9443,", "IPPSBaseAddress", "8444", "-exception"));

        // The old rule is gone and a single rule for 9443 remains. IPPSBaseAddress moves to 8444
        // in the config but gets no rule.
        Assert.Equal(new[] { "rule PMService 9443\t9443" }, File.ReadAllLines(Netsh).Where(l => l.StartsWith("rule ")));
        Assert.Contains("https://localhost:8444/ipp/", File.ReadAllText(Config));
    }

    [Fact]
    public void Settingfile_values_are_written_to_the_data_nodes()
    {
        string settings = Path.Combine(dir, "settings.xml");
        // A settings file of Item elements, keyed by the k attribute with the value in v.
        File.WriteAllText(settings, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<Data>\n  <Item k=\"ServerPort\" v=\"9000\" />\n  <Item k=\"UseSsl\" v=\"false\" />\n</Data>\n");

        // Each -value gives a key and a new value, and both must be written.
        AssertExit(1, Run("-settingfile", settings, "-value", "ServerPort", "9443", "-value", "UseSsl", "true"));

        var items = XDocument.Load(settings).Root.Elements("Item").ToDictionary(e => (string)e.Attribute("k"), e => (string)e.Attribute("v"));
        Assert.Equal("9443", items["ServerPort"]);
        Assert.Equal("true", items["UseSsl"]);
    }

    [Fact]
    public void Pfx_is_imported_into_the_local_machine_store()
    {
        // The thumbprint is read from the pfx first, so cleanup can find the imported certificate.
        string thumb = new X509Certificate2(Pfx, "secret").Thumbprint;
        try
        {
            AssertExit(1, Run("-pfx", Pfx, "-pfxpassword", "secret"));

            using (var store = new X509Store(StoreName.My, StoreLocation.LocalMachine))
            {
                store.Open(OpenFlags.ReadOnly);
                Assert.Single(store.Certificates.Find(X509FindType.FindByThumbprint, thumb, false));
            }
        }
        finally
        {
            using (var store = new X509Store(StoreName.My, StoreLocation.LocalMachine))
            {
                store.Open(OpenFlags.ReadWrite);
                // Removes every certificate with that thumbprint, so the machine store is left as
                // it was found even when an assert fails.
                foreach (var c in store.Certificates.Find(X509FindType.FindByThumbprint, thumb, false)) store.Remove(c);
            }
        }
    }

    [Fact]
    public void Log_records_the_run_with_the_pfx_password_masked()
    {
        string log = Path.Combine(dir, "run.log");

        // A wrong password gives -11, and the log's last line records it as "ret = -11".
        AssertExit(-11, Run("-pfx", Pfx, "-pfxpassword", "wrongpw", "-log", log));

        string text = File.ReadAllText(log);
        // The password is replaced by asterisks in the logged command line.
        Assert.Contains("-pfxpassword ******** ", text);
        Assert.DoesNotContain("wrongpw", text);
        Assert.Contains("Finished! ret = -11", text);
    }

    [Fact]
    public void Log_in_a_missing_folder_leaves_the_job_running()
    {
        // A log path in a folder that does not exist does not stop the config from being
        // rewritten.
        AssertExit(1, Run("-configuration", Config, "-certificate", Cer, "-port", "userAccessBaseAddress", "9443", "-log", Path.Combine(dir, "none", "run.log")));

        Assert.Contains("https://localhost:9443/UserAccess/", File.ReadAllText(Config));
    }

    [Fact]
    public void Supported_key_is_bound_after_an_unsupported_key_on_the_same_port()
    {
        // IPPBaseAddress is not a key in the config, which has IPPSBaseAddress. Listed first on
        // 9443, it must not keep userAccessBaseAddress from binding the same port.
        AssertExit(1, Run("-configuration", Config, "-certificate", Cer, "-port", "IPPBaseAddress", "9443,", "userAccessBaseAddress", "9443"));

        Assert.Contains("sslcert 0.0.0.0:9443 " + Hash(Cer), File.ReadAllText(Netsh));
    }

    // No Windows service here (Mono has no service control): stop fails with -5, start with -6.
    [Theory]
    [InlineData("-stop", -5)]
    [InlineData("-start", -6)]
    public void Service_control_failure_gives_its_exit_code(string option, int expected)
    {
        // The masked comparison turns -6 into 250 and -5 into 251 on both sides.
        AssertExit(expected, Run(option));
    }

    [Fact]
    public void Missing_arguments_give_parameter_error()
    {
        // In order: no arguments, no -port, no -configuration, -value without -settingfile, and
        // -pfxpassword without -pfx; each gives -2.
        AssertExit(-2, Run());
        AssertExit(-2, Run("-configuration", Config, "-certificate", Cer));
        AssertExit(-2, Run("-certificate", Cer, "-port", "userAccessBaseAddress", "9443"));
        AssertExit(-2, Run("-value", "ServerPort", "1"));
        AssertExit(-2, Run("-pfxpassword", "secret"));
    }

    [Fact]
    public void Missing_or_unusable_files_give_their_exit_codes()
    {
        string bad = Path.Combine(dir, "bad.xml");
        // Unclosed XML, used both as a certificate file and as a settings file that cannot be
        // read.
        File.WriteAllText(bad, "<Data><Item k=\"a\" v=\"b\">");

        // -3 for a missing certificate, -4 for a missing config, -8 for a certificate file that is
        // not a certificate, -10 for a settings file that does not parse, and -11 for a missing
        // pfx.
        AssertExit(-3, Run("-configuration", Config, "-certificate", Path.Combine(dir, "none.cer"), "-port", "userAccessBaseAddress", "9443"));
        AssertExit(-4, Run("-configuration", Path.Combine(dir, "none.config"), "-certificate", Cer, "-port", "userAccessBaseAddress", "9443"));
        AssertExit(-8, Run("-configuration", Config, "-certificate", bad, "-port", "userAccessBaseAddress", "9443"));
        AssertExit(-10, Run("-settingfile", bad, "-value", "a", "c"));
        AssertExit(-11, Run("-pfx", Path.Combine(dir, "none.pfx")));
        // A read-only config gives -9; the attribute is reset afterwards so Dispose can delete the
        // folder.
        File.SetAttributes(Config, FileAttributes.ReadOnly);
        AssertExit(-9, Run("-configuration", Config, "-certificate", Cer, "-port", "userAccessBaseAddress", "9443"));
        File.SetAttributes(Config, FileAttributes.Normal);
    }
}
