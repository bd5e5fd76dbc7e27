using Org.BouncyCastle.OpenSsl;

namespace Certificates.BouncyCastle;

/// <summary>
/// A given password (null = none).
/// </summary>
public class PasswordFinder : IPasswordFinder
{
    private readonly string _password;

    public PasswordFinder(string password)
    {
        _password = password;
    }

    public char[] GetPassword() => _password?.ToCharArray();
}

/// <summary>
/// The password is the first line of a file.
/// </summary>
public class FilePasswordFinder : IPasswordFinder
{
    public FilePasswordFinder(string file)
    {
        File = file;
    }

    public string File { get; }

    public char[] GetPassword() => (System.IO.File.ReadLines(File).FirstOrDefault() ?? string.Empty).ToCharArray();
}
