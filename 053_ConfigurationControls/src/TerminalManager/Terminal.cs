// Stand-in for the terminal devices: each Terminal keeps the settings and files the app hands it in memory; it talks to no device.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace TerminalManager
{
    /// <summary>
    /// Base of every terminal kind: it holds the identity given at construction, the last Config
    /// passed to WriteConfig (exposed to subclasses as Current) and a store of byte blobs by name,
    /// which subclasses reach through Store, Stored and Remove.
    /// </summary>
    public abstract class Terminal
    {
        /// <summary>Configuration password used for every terminal (entered on the search page).</summary>
        public static string ConfigPasswd;

        /// <summary>
        /// Blobs are keyed by the names the callers pass ("truststore", "firmware",
        /// "servercertificate", "skin"); storing again under a name replaces the earlier bytes.
        /// </summary>
        private readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();

        protected Terminal(HwIDCode hwId, IPAddress remoteIP, string uid)
        {
            HwID = hwId;
            RemoteIP = remoteIP;
            Uid = uid;
        }

        public HwIDCode HwID { get; }

        public IPAddress RemoteIP { get; }

        public string Uid { get; }

        /// <summary>Whether the terminal has a configuration password; null while unknown.</summary>
        public bool? ConfigPasswdSet { get; protected set; }

        public string LastError { get; protected set; }

        protected Config Current { get; set; }

        /// <summary>
        /// A null NewConfigPasswordAsString leaves ConfigPasswdSet as it was, an empty string sets
        /// it to false and any other string sets it to true. The config object itself is kept by
        /// reference, so a later GetConfig returns that same instance.
        /// </summary>
        public void WriteConfig(Config config)
        {
            if (config.NewConfigPasswordAsString != null)
            {
                ConfigPasswdSet = config.NewConfigPasswordAsString.Length > 0;
            }
            Current = config;
        }

        public void UploadTrustStore(Stream stream, long length) => Store("truststore", stream, length);

        public void UpdateFirmware(Stream stream, long length) => Store("firmware", stream, length);

        public void UploadServerCertificate(Stream stream, long length) => Store("servercertificate", stream, length);

        /// <summary>
        /// Stream.Read may return fewer bytes than asked, so the loop keeps reading until length
        /// bytes are in or Read returns 0. Example: length 10 on a stream holding 6 bytes gives
        /// LastError "firmware: 6 of 10 bytes read" and an IOException, and the blob already stored
        /// under that name is kept.
        /// </summary>
        protected void Store(string name, Stream stream, long length)
        {
            var data = new byte[length];
            int read = 0;
            for (int n; read < length && (n = stream.Read(data, read, (int)(length - read))) > 0;) read += n;
            if (read != length)
            {
                LastError = name + ": " + read + " of " + length + " bytes read";
                throw new IOException(LastError);
            }
            files[name] = data;
        }

        /// <summary>
        /// Returns null when nothing is stored under the name.
        /// </summary>
        protected byte[] Stored(string name) => files.TryGetValue(name, out var data) ? data : null;

        protected void Remove(string name) => files.Remove(name);
    }

    public abstract class Terminal<TConfig> : Terminal where TConfig : Config
    {
        protected Terminal(HwIDCode hwId, IPAddress remoteIP, string uid) : base(hwId, remoteIP, uid) { }

        /// <summary>
        /// The stored config is returned only when it is of TConfig; with nothing written yet, or
        /// with a Config of another type, a new default from NewConfig is returned, and it is not
        /// kept until it goes through WriteConfig.
        /// </summary>
        public TConfig GetConfig() => Current as TConfig ?? NewConfig();

        protected abstract TConfig NewConfig();
    }

    public sealed class HypasV53Terminal : Terminal<HypasV53Config>
    {
        public HypasV53Terminal(IPAddress remoteIP, string uid) : base(HwIDCode.HyPAS5, remoteIP, uid) { }

        protected override HypasV53Config NewConfig() => new HypasV53Config();
    }

    public sealed class RicohSdkjTerminal : Terminal<RicohSdkjConfig>
    {
        public RicohSdkjTerminal(IPAddress remoteIP, string uid) : base(HwIDCode.RICOH_SDK_J, remoteIP, uid) { }

        protected override RicohSdkjConfig NewConfig() => new RicohSdkjConfig();

        public static bool CustomerInfoEmailValid(string email)
        {
            if (string.IsNullOrEmpty(email)) return true;
            try
            {
                return new System.Net.Mail.MailAddress(email).Address == email;
            }
            catch (FormatException)
            {
                return false;
            }
        }
    }

    public sealed class RicohSmartTerminal : Terminal<RicohSmartConfig>
    {
        public RicohSmartTerminal(IPAddress remoteIP, string uid) : base(HwIDCode.RICOH2019, remoteIP, uid) { }

        protected override RicohSmartConfig NewConfig() => new RicohSmartConfig();
    }

    public sealed class SamsungTerminal : Terminal<SamsungConfig>
    {
        public SamsungTerminal(IPAddress remoteIP, string uid) : base(HwIDCode.Samsung2019, remoteIP, uid) { }

        protected override SamsungConfig NewConfig() => new SamsungConfig();
    }

    public sealed class HW11Terminal : Terminal<HW11Config>
    {
        public HW11Terminal(IPAddress remoteIP, string uid) : base(HwIDCode.HW11_IR_ASR, remoteIP, uid) { }

        protected override HW11Config NewConfig() => new HW11Config();
    }

    /// <summary>Terminal reached over TCP: keeps a log and a skin.</summary>
    public abstract class TcpTerminal : Terminal
    {
        protected TcpTerminal(HwIDCode hwId, IPAddress remoteIP, string uid, string sn) : base(hwId, remoteIP, uid)
        {
            SN = sn;
        }

        public string SN { get; }

        public void ExportLog(Stream target)
        {
            // With no log stored, nothing is written to target.
            var log = Stored("log") ?? new byte[0];
            target.Write(log, 0, log.Length);
        }

        /// <summary>
        /// Store reads skin.Length bytes from the current position, so the stream must support
        /// Length and sit at its start; otherwise fewer bytes come in and Store throws.
        /// </summary>
        public void SetSkin(Stream skin) => Store("skin", skin, skin.Length);

        public void ClearSkin() => Remove("skin");
    }

    public sealed class TcpConv2Terminal : TcpTerminal
    {
        public TcpConv2Terminal(IPAddress remoteIP, string uid, string sn) : base(HwIDCode.NV100_TCP, remoteIP, uid, sn) { }

        /// <summary>Set once the converter works for the FennoNo server.</summary>
        public bool FennoNoMode { get; private set; }

        /// <summary>
        /// With no TcpConv2Config written yet, a default built with mode M40 is returned.
        /// </summary>
        public TcpConv2Config GetConfig() => Current as TcpConv2Config ?? new TcpConv2Config(TcpConv2Mode.M40);

        /// <summary>
        /// FennoNoMode can only be switched on; nothing in this class clears it again.
        /// </summary>
        public void EnableFennoNoMode() => FennoNoMode = true;
    }
}
