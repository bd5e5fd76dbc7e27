/*
 * Starts an external process and gathers its exit code and its standard output and error text into
 * a ProcessResult. Run blocks on RunAsync. RunAsync redirects both streams unless the shell is
 * used, appends each line under a lock as events arrive, and waits for exit only when asked to.
 */
using System.Diagnostics;
using System.Text;

namespace Sellerex;

public class ProcessResult
{
    public int ExitCode { get; set; }

    public string Output { get; set; } = string.Empty;

    public string Error { get; set; } = string.Empty;

    /// <summary>
    /// Throws for any nonzero exit code, with the error text placed before the output in the
    /// message.
    /// </summary>
    public void EnsureSuccessResult()
    {
        if (ExitCode != 0)
            throw new InvalidOperationException($"Process exited with code {ExitCode}: {Error}{Output}");
    }
}

public static class ProcessRunner
{
    private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(ProcessRunner));

    public static ProcessResult Run(string fileName, string arguments, bool useShellExecute = false, string workingDirectory = null, bool waitForResult = true)
        => RunAsync(fileName, arguments, useShellExecute, workingDirectory, waitForResult).GetAwaiter().GetResult();

    public static async Task<ProcessResult> RunAsync(string fileName, string arguments, bool useShellExecute = false, string workingDirectory = null, bool waitForResult = true)
    {
        var startInfo = new ProcessStartInfo(fileName, arguments ?? string.Empty)
        {
            UseShellExecute = useShellExecute,
            CreateNoWindow = true,
            RedirectStandardOutput = !useShellExecute,
            RedirectStandardError = !useShellExecute,
        };
        if (!string.IsNullOrEmpty(workingDirectory))
            startInfo.WorkingDirectory = workingDirectory;

        log.Debug($"Running {fileName}");

        using var process = new Process { StartInfo = startInfo };
        var output = new StringBuilder();
        var error = new StringBuilder();
        // Handlers are attached before Start, and reading begins only after it. With shell
        // execution nothing is redirected, so Output and Error stay empty.
        if (!useShellExecute)
        {
            process.OutputDataReceived += (_, e) => { if (e.Data != null) lock (output) output.AppendLine(e.Data); };
            process.ErrorDataReceived += (_, e) => { if (e.Data != null) lock (error) error.AppendLine(e.Data); };
        }

        process.Start();
        if (!useShellExecute)
        {
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
        }

        // Without waiting, the caller gets an empty result with exit code 0, whatever the process
        // later does. The Process object is disposed on return, but the started process keeps
        // running.
        if (!waitForResult)
            return new ProcessResult();

        await process.WaitForExitAsync().ConfigureAwait(false);

        // The two texts are read only after exit, so each holds every line received by then, one
        // per line break.
        var result = new ProcessResult { ExitCode = process.ExitCode, Output = output.ToString(), Error = error.ToString() };
        log.Debug($"{fileName} exited with {result.ExitCode}");
        return result;
    }
}
