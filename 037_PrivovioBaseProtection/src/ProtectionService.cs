/*
 * Process-wide singleton that builds one instance of each protection component and hands them out
 * through read-only properties, so every caller shares the same objects. Instance creates the
 * service on first access, under a lock. PasswordTokenFormatter calls back into
 * Instance.PasswordProtector, so the x509 password path depends on this singleton.
 * PasswordTokenGenerator and FileProtector create their certificate-backed helpers only on first
 * use, so building the service does not read their configuration or certificates.
 */
using Privovio.Base.Protection;

namespace Privovio.Base.Protection
{
    public class ProtectionService
    {
        private static ProtectionService instance = null;
        private static readonly object instanceLock = new object();

        private readonly IPasswordProtector passwordProtector;
        private readonly IHashGenerator hashGenerator;
        private readonly ITokenGenerator tokenGenerator;
        private readonly ITokenGenerator passwordTokenGenerator;
        private readonly IFileProtector fileProtector;

        private ProtectionService()
        {
            hashGenerator = new MD5HashGenerator();
            passwordProtector = new PasswordProtector();
            tokenGenerator = new TokenGenerator();
            passwordTokenGenerator = new PasswordTokenGenerator();
            fileProtector = new FileProtector();
        }
        
        public static ProtectionService Instance
        {
            get
            {
                // Every read takes the lock, so two threads cannot both see null and create
                // separate instances.
                lock (instanceLock)
                {
                    if(instance == null) 
                        instance = new ProtectionService();
                }

                return instance;
            }
        }
                    
        /// <summary>
        /// Instance of MD5 hash generator
        /// </summary>
        public IHashGenerator MD5HashGenerator
        {
            get { return hashGenerator;}
        }

     /// <summary>
     /// Old Password protector
     /// </summary>
        public IPasswordProtector PasswordProtector
        {
            get { return passwordProtector;}
        }
        
        /// <summary>
        /// x509 Token protector
        /// </summary>
        public ITokenGenerator TokenGenerator
        {
            get { return tokenGenerator; }
        }

        /// <summary>
        /// x509 Password protector
        /// </summary>
        public ITokenGenerator PasswordTokenGenerator
        {
            get { return passwordTokenGenerator;}
        }
        /// <summary>
        /// X509 File protector
        /// </summary>
        public IFileProtector FileProtector
        {
            get { return fileProtector;}
        }
    }
}
