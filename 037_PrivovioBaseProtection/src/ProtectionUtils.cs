/*
 * Helpers for the protection classes that convert between bytes and hex text and read RSA key
 * parts from an X509 certificate. GetBytes is the lenient hex reader used by the string Unprotect
 * and Decrypt paths. ByteToString writes lowercase hex, as used for hash results. The key readers
 * export a certificate key as RSA XML and return one base64 element from it.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml.Linq;
using log4net;

namespace Privovio.Base.Protection
{
    public class ProtectionUtils
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ProtectionUtils));

        public byte[] GetBytes(string hexString, out int discarded)
        {
            // Null or empty input returns null with discarded set to 0, not an empty array.
            if (string.IsNullOrEmpty(hexString))
            {
                discarded = 0;
                return null;
            }

            discarded = 0;
            string newString = "";
            char c;
            // remove all none A-F, 0-9, characters
            for (int i = 0; i < hexString.Length; i++)
            {
                c = hexString[i];
                // Characters other than hex digits, such as dashes or spaces, are skipped and
                // counted, so "0A-1b-F" keeps "0A1bF" with discarded at 2.
                if (IsHexDigit(c))
                    newString += c;
                else
                    discarded++;
            }

            // if odd number of characters, discard last character
            if (newString.Length % 2 != 0)
            {
                discarded++;
                newString = newString.Substring(0, newString.Length - 1);
            }

            int byteLength = newString.Length / 2;
            byte[] bytes = new byte[byteLength];
            string hex;
            int j = 0;
            for (int i = 0; i < bytes.Length; i++)
            {
                // j advances two characters for each output byte.
                hex = new String(new Char[] { newString[j], newString[j + 1] });
                bytes[i] = HexToByte(hex);
                j = j + 2;
            }
            return bytes;
        }

        private bool IsHexDigit(Char c)
        {
            int numChar;
            int numA = Convert.ToInt32('A');
            int num0 = Convert.ToInt32('0');
            // Upper-casing first lets a-f pass the A-F range test. The test compares code points,
            // so only ASCII 0-9 and A-F count.
            c = Char.ToUpper(c);
            numChar = Convert.ToInt32(c);
            if (numChar >= numA && numChar < (numA + 6))
                return true;
            if (numChar >= num0 && numChar < (num0 + 10))
                return true;
            return false;
        }
        private byte HexToByte(string hex)
        {
            if (string.IsNullOrEmpty(hex))
            {
                throw new ArgumentException("hex is null or empty");
            }

            if (hex.Length > 2 || hex.Length <= 0)
            {
                throw new ArgumentException("hex must be 1 or 2 characters in length");
            }

            try
            {
                return byte.Parse(hex, System.Globalization.NumberStyles.HexNumber);
            }
            catch (Exception ex)
            {
                log.Error("HexToByte(string hex)", ex);
                throw ex;
            }

        }

        public string GetPrivateKey(X509Certificate2 certificate)
        {
            // Returns the base64 text of the D element (the private exponent), or null if it is
            // absent. The certificate must hold a private key that can be exported, or these calls
            // throw.
            string s = certificate.PrivateKey.ToXmlString(true);
            XDocument doc = XDocument.Parse(s);
            var config = from m in doc.Elements("RSAKeyValue").Elements("D")
                select m.Value;
            return config.FirstOrDefault();
        }
        public string GetPublicKey(X509Certificate2 certificate)
        {
            // Returns the base64 modulus from the public key's XML. The XML holds no private
            // parts, because false is passed.
            string s = certificate.PublicKey.Key.ToXmlString(false);
            XDocument doc = XDocument.Parse(s);
            var config = from m in doc.Elements("RSAKeyValue").Elements("Modulus")
                select m.Value;
            return config.FirstOrDefault();
        }
        public string ByteToString(byte[] bytes)
        {
            StringBuilder Builder = new StringBuilder();

            foreach (var ele in bytes)
            {
                // "x2" writes each byte as two lowercase digits, so {0x0A, 0xFF} becomes "0aff".
                // An empty array gives an empty string.
                Builder.Append(ele.ToString("x2").ToLower());
            }
            return Builder.ToString();
        }
    }
}
