/*
 * Lists the two ways a Windows login can be classed: Kerberos or NTLM.
 */
namespace FennoNo.PlugIn.WindowsAuthProxy;

internal enum NegotiateMethod { Kerberos, NTLM };
