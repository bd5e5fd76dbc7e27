/*
 * Three parallel lists of encryption algorithm names, modes and full names.
 */
using System;

namespace CertificatesTool.Data.Response
{
    public class EncryptionAlgorithmsListJson
    {
        public String[] Algorithms { get; set; }

        public String[] Modes { get; set; }

        public String[] FullNames { get; set; }
    }
}
