/*
 * Runs the Firebird command-line tools gbak, gstat and gfix. The password is passed through a
 * temporary file, and only that file's path goes on the command line, not the password itself.
 * Each runner writes the file, builds the arguments and awaits the process. It then throws through
 * EnsureSuccessResult on failure and disposes the file once the process has finished.
 */
using FennoNo.CSharp.Library.DbDriver.Database;
using FennoNo.EasyConfigLogic.Exceptions;
using Sellerex;
using Sellerex.Extensions;
using Sellerex.Storage;

namespace FennoNo.EasyConfigLogic.Database;

internal static class FirebirdUtils
{
  public static async Task RunGbakAsync(string gbakPath, string arguments, string username, string password)
  {
    using (TemporarySensitiveFile tempFile = CreateFileWithPassword(password))
    {
      arguments = $"-USER {username} -FETCH_PASSWORD \"{tempFile.Name}\" {arguments}";
      ProcessResult gbakResult = await ProcessRunner.RunAsync(gbakPath, arguments);

      gbakResult.EnsureSuccessResult();
    }
  }

  public static async Task<ProcessResult> RunGstatAsync(FennonoDatabaseConnection dbConn, string analyzeSwitch)
  {
    // The tool is looked up in the configured Firebird bin folder, whereas gbak takes its full
    // path from the caller.
    var gstatPath = Path.Combine(Constants.FirebirdBinPath, "gstat");

    using TemporarySensitiveFile tempFile = CreateFileWithPassword(dbConn.Password);
    var gstatArguments =
      $"-u {dbConn.Username} -fetch \"{tempFile.Name}\" {analyzeSwitch} \"{dbConn.DbName}\"";

    var gstatResult = await ProcessRunner.RunAsync(gstatPath, gstatArguments);
    gstatResult.EnsureSuccessResult();
    return gstatResult;
  }

  public static async Task RunGfixAsync(string arguments, string username, string password)
  {
    var gfixPath = Path.Combine(Constants.FirebirdBinPath, "gfix");
    using (TemporarySensitiveFile tempFile = CreateFileWithPassword(password))
    {
      arguments = $"-USER {username} -FETCH_PASSWORD \"{tempFile.Name}\" {arguments}";
      ProcessResult gfixResult = await ProcessRunner.RunAsync(gfixPath, arguments);

      gfixResult.EnsureSuccessResult();
    }
  }

  /// <summary>
  /// On a failed write or flush the file is disposed before rethrowing; on success the caller owns
  /// it and must dispose it.
  /// </summary>
  private static TemporarySensitiveFile CreateFileWithPassword(string password)
  {
    var tempFile = new TemporarySensitiveFile();

    try
    {
      tempFile.Write(System.Text.Encoding.UTF8.GetBytes(password));
      tempFile.Flush(true);

      return tempFile;
    }
    catch
    {
      tempFile.Dispose();

      throw;
    }
  }
}
