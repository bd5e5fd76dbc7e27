using System;
using System.Security.Cryptography;
using System.Text;

namespace Privovio.Base.Protection
{
    /// <summary>
    /// HashGenerator use the HashAlgorithm such as MD5/SHA1 et.al to do the hash on input data  
    /// </summary>
    public abstract class HashGenerator : IHashGenerator
    {
        private HashAlgorithm _alg;
        private ProtectionUtils mProtectionUtils;

        protected HashGenerator(HashAlgorithm algorithm)
        {
            _alg = algorithm;
            this.mProtectionUtils = new ProtectionUtils();
        }

        /// <summary>
        /// The provided data is string ,encode it to UTF8 byte array ,get the hash , convert hash result to the string,finally return it
        /// </summary>
        /// <param name="data"></param>
        /// <returns>String</returns>
        public string GenerateHash(string data)
        {
            // for this case ,MD5 will be used to verify the hash 
            // so whatever charsets is used , between decode or encode
            // just maintain the same encoding/decoding charset for all cases should be fine 
            byte[] data2Hash = Encoding.UTF8.GetBytes(data);
            data2Hash = this.GenerateHash(data2Hash);

            // convert to string
            return this.mProtectionUtils.ByteToString(data2Hash);
        }

        /// <summary>
        /// provide the direct returned hash value as byte array 
        /// </summary>
        /// <param name="data"></param>
        /// <returns>byte[]</returns>
        public byte[] GenerateHash(byte[] data)
        {
            return _alg.ComputeHash(data);
        }

        public abstract bool IsHash(string hash);
    }

    public class MD5HashGenerator : HashGenerator
    {
        public MD5HashGenerator() : base(new MD5CryptoServiceProvider()) { }

        public override bool IsHash(string hash)
        {
            if (string.IsNullOrEmpty(hash))
            {
                return false;
            }

            return System.Text.RegularExpressions.Regex.IsMatch(hash, @"\A[0-9a-fA-F]{32}\z");
        }
    }
    
    public class SHA1HashGenerator : HashGenerator
    {
        public SHA1HashGenerator() : base(new SHA1CryptoServiceProvider()) { }

        public override bool IsHash(string hash)
        {
            if (string.IsNullOrEmpty(hash))
            {
                return false;
            }

            return System.Text.RegularExpressions.Regex.IsMatch(hash, @"\A[0-9a-fA-F]{40}\z");
        }
    }
    
}
