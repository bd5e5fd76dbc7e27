/*
 * Hash families that appear in the GetHashTypes lists of the client and server settings.
 */
namespace IxmeRo.Common
{
    public enum SecureProtocolsHashType
    {
        SHA1,
        SHA2
    }
}
