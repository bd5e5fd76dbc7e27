using System.Net;
using System.Net.Sockets;

namespace DbDriver.Tests;

/// <summary>
/// The password test here changes the Firebird server's SYSDBA password for a moment, while the EasyConfig tests (another
/// test program, run beside this one) log in with it. Whoever holds tcp 127.0.0.1:13050 has the server's password to itself.
/// </summary>
public static class FirebirdServerLock
{
    public static TcpListener Take()
    {
        for (int i = 0; ; i++)
        {
            var listener = new TcpListener(IPAddress.Loopback, 13050);
            try
            {
                listener.Start();
                return listener;
            }
            catch (SocketException) when (i < 600)
            {
                Thread.Sleep(500);
            }
        }
    }
}
