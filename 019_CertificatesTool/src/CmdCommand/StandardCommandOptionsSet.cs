/*
 * Builds the command-line options that several commands share. Each factory registers one option
 * on the given CommandLineApplication and returns it, so the caller keeps the handle and reads its
 * value after parsing. Names and help texts are built from the arguments: optional prefixes go in
 * front of the short and long names, and descriptions are inserted into fixed help text. Every
 * option takes a single value except the CA option, which is a flag.
 */
using System;
using CertificatesTool.Data;
using Microsoft.Extensions.CommandLineUtils;

namespace CertificatesTool.CmdCommand
{
    /// <summary>
    /// Options shared by several commands. A prefix given to a factory goes before the short and the long name
    /// (e.g. key of the input: -ik | --inkey, password file of the output: -op | --opwd).
    /// </summary>
    public static class StandardCommandOptionsSet
    {
        public static CommandOption CreateOption_InputCertificate(CommandLineApplication cfg, string description, bool requiredArgument = false)
        {
            // The help text has two forms. When requiredArgument is true it is the bare
            // description plus "(required)". Otherwise it becomes "Certificate to {description}
            // (.pem | .pfx)", so the caller passes a verb phrase such as "sign".
            return cfg.Option("-in | --in <file>",
                requiredArgument ? $"{description} (required)" : $"Certificate to {description} (.pem | .pfx)",
                CommandOptionType.SingleValue);
        }

        public static CommandOption CreateOption_OutputCertificate(CommandLineApplication cfg)
        {
            return cfg.Option("-o | --out <file>", "Target certificate file (.pem | .pfx)", CommandOptionType.SingleValue);
        }

        public static CommandOption CreateOption_Key(CommandLineApplication cfg, string description, string extensions = ".pem | .key", string shortPrefix = "", string longPrefix = "")
        {
            // TrimEnd keeps an empty description from leaving a double space, so "" gives "Private
            // key file (.pem | .key)". The defaults give "-k | --key"; shortPrefix "i" with
            // longPrefix "in" gives "-ik | --inkey".
            return cfg.Option($"-{shortPrefix}k | --{longPrefix}key <file>",
                $"Private key file {description}".TrimEnd() + $" ({extensions})",
                CommandOptionType.SingleValue);
        }

        public static CommandOption CreateOption_PasswordFile(CommandLineApplication cfg, string description, string prefix = null)
        {
            // A null prefix interpolates as nothing, so the default is "-p | --pwd" and prefix "o"
            // gives "-op | --opwd". The one prefix serves both the short and the long name.
            return cfg.Option($"-{prefix}p | --{prefix}pwd <file>", $"File with the password to {description}", CommandOptionType.SingleValue);
        }

        public static CommandOption CreateOption_Algorithm(CommandLineApplication cfg, string description = "to encrypt the private key", string prefix = null)
        {
            // With prefix "o" the names become "-oa | --oalgorithm". The help text tells the user
            // an algorithm is needed for a password-protected .pem, which EnsureExpectedOutput in
            // RunCommandBase enforces.
            return cfg.Option($"-{prefix}a | --{prefix}algorithm <algorithm>",
                $"Encryption algorithm {description}, required with a password for .pem (ex.: AES_256-CFB, see 'list algorithms')",
                CommandOptionType.SingleValue);
        }

        public static CommandOption CreateOption_OutType(CommandLineApplication cfg)
        {
            // The allowed values are read from FileCertificateType, so the help lists "(Pem |
            // PFX)" and follows any change to that enum.
            return cfg.Option("-ot | --outtype <type>",
                $"({String.Join(" | ", Enum.GetNames(typeof(FileCertificateType)))}) Type of the target file (default by its extension)",
                CommandOptionType.SingleValue);
        }

        public static CommandOption CreateOption_RsaBits(CommandLineApplication cfg)
        {
            return cfg.Option("-rb | --rsabits <bits>", "RSA key length in bits (default 2048)", CommandOptionType.SingleValue);
        }

        public static CommandOption CreateOption_SigningAlgorithm(CommandLineApplication cfg)
        {
            return cfg.Option("-sa | --signalgorithm <algorithm>", "Signature algorithm (default SHA256WithRSA)", CommandOptionType.SingleValue);
        }

        public static CommandOption CreateOption_Subject(CommandLineApplication cfg)
        {
            return cfg.Option("-s | --subject <subject>", "Subject (ex.: -s \"CN=s1.my.com, O=My Company, C=CZ\")", CommandOptionType.SingleValue);
        }

        public static CommandOption CreateOption_Days(CommandLineApplication cfg)
        {
            return cfg.Option("-d | --days <days>", "Days the certificate is valid (default 90)", CommandOptionType.SingleValue);
        }

        public static CommandOption CreateOption_NotBefore(CommandLineApplication cfg)
        {
            return cfg.Option("-nb | --notbefore <date>", "Certificate is valid from (default today)", CommandOptionType.SingleValue);
        }

        public static CommandOption CreateOption_NotAfter(CommandLineApplication cfg)
        {
            return cfg.Option("-na | --notafter <date>", "Certificate is valid to (default not before + days)", CommandOptionType.SingleValue);
        }

        public static CommandOption CreateOption_KeyUsage(CommandLineApplication cfg)
        {
            return cfg.Option("-ku | --keyusage <usages>", "Key usages separated by ',' or '|' (see 'list keyusage')", CommandOptionType.SingleValue);
        }

        public static CommandOption CreateOption_ExtendedKeyUsage(CommandLineApplication cfg)
        {
            return cfg.Option("-eku | --ekeyusage <usages>", "Extended key usages separated by ',' or '|' (see 'list ekeyusage')", CommandOptionType.SingleValue);
        }

        public static CommandOption CreateOption_CACertificate(CommandLineApplication cfg)
        {
            // NoValue makes this a flag: the caller checks whether it was present, and the option
            // has no argument to read.
            return cfg.Option("-ca | --ca", "Certificate authority (CA) certificate", CommandOptionType.NoValue);
        }

        public static CommandOption CreateOption_FriendlyName(CommandLineApplication cfg, string description)
        {
            return cfg.Option("-n | --name <friendlyname>", $"Friendly name for a certificate (within storage). {description}", CommandOptionType.SingleValue);
        }

        public static CommandOption CreateOption_Location(CommandLineApplication cfg)
        {
            return cfg.Option("-l | --location <location>", "Certificate storage location (LocalMachine | CurrentUser)", CommandOptionType.SingleValue);
        }

        public static CommandOption CreateOption_Store(CommandLineApplication cfg)
        {
            return cfg.Option("-s | --store <store>", "Certificate store name (AddressBook | AuthRoot | CertificateAuthority | Disallowed | My | Root | TrustedPeople | TrustedPublished)",
                CommandOptionType.SingleValue);
        }

        public static CommandOption CreateOption_Thumb(CommandLineApplication cfg)
        {
            return cfg.Option("-t | --thumb <thumbprint>", "Thumbprint of the certificate", CommandOptionType.SingleValue);
        }
    }
}
