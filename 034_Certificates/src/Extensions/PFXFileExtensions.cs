/*
 * Opens a PFX file as a Bouncy Castle Pkcs12Store. It tries the supplied password first and falls
 * back to a load with no password when that attempt fails in either of the two recognised ways.
 */
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;

using System.IO;

namespace Certificates.Extensions
{
    public static class PFXFileExtensions
    {
        public static Pkcs12Store LoadPfx(this string file, IPasswordFinder password)
        {
            if (string.IsNullOrEmpty(file))
                throw new System.ArgumentNullException(nameof(file));
            if (!File.Exists(file))
                throw new FileNotFoundException(file);

            try
            {
                var pwd = password.GetPassword();
                // A finder that returns null is treated as an empty password, so the first attempt
                // always passes a non-null array.
                if (pwd == null)
                    pwd = [];
                return LoadPfxCore(file, pwd);
            }
            catch (PasswordException)
            {
                // Each retry reopens the file through LoadPfxCore, so it reads from the start; a
                // failure of the retry is not caught.
                return LoadPfxCore(file, null);
            }
            catch (System.Exception ex)
            {
                // Other errors are retried only when their message starts with this text, and all
                // the rest are rethrown unchanged.
                if (ex.Message.StartsWith("password supplied for keystore"))
                    return LoadPfxCore(file, null);
                else
                    throw;
            }
        }

        static Pkcs12Store LoadPfxCore(this string file, char[]pwd)
        {
            using var fs = File.OpenRead(file);
            var store = new Pkcs12Store();
            store.Load(fs, pwd);
            return store;
        }
    }
}
