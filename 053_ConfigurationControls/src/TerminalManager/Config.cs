/*
 * Defines the settings that are written to or read from each kind of terminal, as a tree of config
 * classes rooted at Config. Config holds the two-state code types and the IP and password checks.
 * CoreConfig adds the login, session and screen settings. The vendor classes and the two
 * network-side classes below add their own fields. Each selectable setting is its own NamedCode
 * instance, created per config object. Free-text settings are strings, and their static validators
 * take the raw input text, so a UI can check it before parsing.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace TerminalManager
{
    /// <summary>
    /// Settings written to or read from a terminal. A null string, IP or NamedCode.NoChange value leaves
    /// the terminal's own setting unchanged. The validators accept an empty text (nothing entered).
    /// </summary>
    public abstract class Config
    {
        /// <summary>
        /// Disabled and Enabled are static, so every EnableDisableCode property in every config
        /// lists the same two Item objects, with codes 0 and 1.
        /// </summary>
        public sealed class EnableDisableCode : NamedCode
        {
            public static readonly Item Disabled = new Item(0, nameof(Disabled));
            public static readonly Item Enabled = new Item(1, nameof(Enabled));

            public EnableDisableCode() : base(Disabled, Enabled) { }
        }

        public sealed class SetNotSetCode : NamedCode
        {
            public static readonly Item NotSet = new Item(0, nameof(NotSet));
            public static readonly Item Set = new Item(1, nameof(Set));

            public SetNotSetCode() : base(NotSet, Set) { }
        }

        public string ServerName { get; set; }

        /// <summary>New configuration password; empty clears it, null keeps the current one.</summary>
        public string NewConfigPasswordAsString { get; set; }

        public static bool IPValid(string text)
        {
            return string.IsNullOrEmpty(text) || (text.Split('.').Length == 4 && IPAddress.TryParse(text, out IPAddress ip) && ip.AddressFamily == AddressFamily.InterNetwork);
        }

        /// <summary>
        /// A null address maps to null text, which the Config rule reads as "unchanged".
        /// </summary>
        public static string IPToString(IPAddress ip) => ip?.ToString();

        /// <summary>
        /// Empty or rejected text yields null rather than throwing, so bad input becomes "leave the
        /// terminal's address unchanged".
        /// </summary>
        public static IPAddress ParseIP(string text) => !string.IsNullOrEmpty(text) && IPValid(text) ? IPAddress.Parse(text) : null;

        public static bool NewConfigPasswordValid(string password)
        {
            // Accepts only characters 33 to 126, that is, printable ASCII without the space. "ab
            // c" is rejected for its space, and "é" (233) is rejected as well.
            return string.IsNullOrEmpty(password) || password.All(c => c > ' ' && c < 127);
        }
    }

    /// <summary>Login, session and screen settings shared by the terminals that run a login front end.</summary>
    public abstract class CoreConfig : Config
    {
        public sealed class LogLevelCode : NamedCode { }

        public sealed class MultiLoginCode : NamedCode
        {
            public static readonly Item Disabled = new Item(0, nameof(Disabled));
            public static readonly Item CardAndPin = new Item(1, nameof(CardAndPin));
            public static readonly Item CardAndPassword = new Item(2, nameof(CardAndPassword));

            public MultiLoginCode() : base(Disabled, CardAndPin, CardAndPassword) { }

            /// <summary>Joins the terminal's "ID card required" and "login by PIN" codes into one choice.</summary>
            public static Item GetValue(int idCardRequired, int loginByPin)
            {
                // The NoChange test comes before the zero test, so an unread "ID card required"
                // setting stays NoChange instead of becoming Disabled.
                if (idCardRequired == NoChange.Code) return NoChange;
                if (idCardRequired == 0) return Disabled;
                // With idCardRequired 1, a loginByPin of 1 gives CardAndPin and a loginByPin of 0
                // gives CardAndPassword. An idCardRequired of 0 gives Disabled whatever loginByPin
                // is.
                return loginByPin > 0 ? CardAndPin : CardAndPassword;
            }
        }

        public sealed class IDCardReaderCode : NamedCode { }

        public sealed class CopyCode : NamedCode
        {
            public static readonly Item Disabled = new Item(0, nameof(Disabled));
            public static readonly Item BwCopy = new Item(1, nameof(BwCopy));
            public static readonly Item CopyColor = new Item(2, nameof(CopyColor));

            public CopyCode() : base(Disabled, BwCopy, CopyColor) { }
        }

        public sealed class ShutdownCode : NamedCode { }

        public sealed class StartScreenCode : NamedCode { }

        public sealed class IdleLogoutCode : NamedCode { }

        public sealed class GuestScreenCode : NamedCode { }

        public string AdminPin { get; set; }
        public LogLevelCode LogLevel { get; } = new LogLevelCode();
        /// <summary>
        /// IDCardRequired is typed as the combined MultiLoginCode, while LoginByPin remains a
        /// separate enable/disable setting. GetValue folds both into one choice.
        /// </summary>
        public MultiLoginCode IDCardRequired { get; } = new MultiLoginCode();
        public EnableDisableCode LoginByPin { get; } = new EnableDisableCode();
        public EnableDisableCode LoginByIDCard { get; } = new EnableDisableCode();
        public EnableDisableCode LoginByName { get; } = new EnableDisableCode();
        public IDCardReaderCode IDCardReaderType { get; } = new IDCardReaderCode();
        public EnableDisableCode GuestLogin { get; } = new EnableDisableCode();
        public string GuestLoginName { get; set; }
        public string GuestLoginPassword { get; set; }
        public GuestScreenCode GuestScreen { get; } = new GuestScreenCode();
        public ShutdownCode Shutdown { get; } = new ShutdownCode();
        public StartScreenCode StartScreen { get; } = new StartScreenCode();
        public IdleLogoutCode IdleLogout { get; } = new IdleLogoutCode();
        public EnableDisableCode LangSelection { get; } = new EnableDisableCode();
        public EnableDisableCode ProhibitLanguageOverride { get; } = new EnableDisableCode();
        public EnableDisableCode DisplayNumericKeypad { get; } = new EnableDisableCode();
        /// <summary>Bits: 1 login, 2 B&amp;W copy, 4 colour copy, 8 settings.</summary>
        public int LocalSessionRights { get; set; }
        public int LocalSessionRightsLegacy { get; set; }

        /// <summary>
        /// char.IsDigit counts every Unicode decimal digit, not only 0 to 9.
        /// </summary>
        public static bool AdminPinValid(string pin) => string.IsNullOrEmpty(pin) || pin.All(char.IsDigit);

        public static bool ServerNameValid(string name) => string.IsNullOrEmpty(name) || Uri.CheckHostName(name) != UriHostNameType.Unknown;
    }

    public abstract class HypasConfig : CoreConfig
    {
        public sealed class CopyScreenTypeCode : NamedCode { }

        public CopyScreenTypeCode CopyScreenType { get; } = new CopyScreenTypeCode();
    }

    public sealed class HypasV53Config : HypasConfig
    {
        public string DefaultAppLabel { get; set; }
        public string PaymentTerminalName { get; set; }
        public string FelicaReader { get; set; }
        public string GuestUserScanPrice { get; set; }
        /// <summary>Levels of the 11 security channels.</summary>
        public string[] SecurityLevel { get; } = new string[11];

        /// <summary>
        /// Only digits are checked here; there is no range limit on the level.
        /// </summary>
        public static bool ValidChannelLevel(string level) => string.IsNullOrEmpty(level) || level.All(char.IsDigit);

        /// <summary>
        /// Parsing uses the invariant culture with NumberStyles.Number, so "1.50" gives 1.50. The
        /// comma counts as a thousands separator, so "1,50" gives 150. "-2" parses but fails the
        /// non-negative test.
        /// </summary>
        public static bool ValidPrice(string price) => string.IsNullOrEmpty(price) || (decimal.TryParse(price, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal value) && value >= 0);

        /// <summary>
        /// Unlike the password check, this one allows the space (32), so the range is 32 to 126.
        /// </summary>
        public static bool ValidPaymentTerminal(string name) => string.IsNullOrEmpty(name) || name.All(c => c >= ' ' && c < 127);
    }

    public sealed class RicohSdkjConfig : CoreConfig
    {
        public string CustomerName { get; set; }
        public string CustomerEmail { get; set; }
        public string SmtpPort { get; set; }
        public EnableDisableCode Icons { get; } = new EnableDisableCode();
        /// <summary>
        /// GuiLogOutTimer reuses CoreConfig's IdleLogoutCode type.
        /// </summary>
        public IdleLogoutCode GuiLogOutTimer { get; } = new IdleLogoutCode();
    }

    public sealed class RicohSmartConfig : CoreConfig
    {
        public string AdminName { get; set; }
        public string AdminPassword { get; set; }
        public EnableDisableCode ShowLegacyApps { get; } = new EnableDisableCode();
    }

    public sealed class SamsungConfig : CoreConfig
    {
    }

    /// <summary>Hardware card-reader terminal: no login front end, its own network settings.</summary>
    public sealed class HW11Config : Config
    {
        public sealed class TerminalFunctionCode : NamedCode { }

        public sealed class ReaderCode : NamedCode { }

        public sealed class KeycounterCode : NamedCode { }

        /// <summary>
        /// Dhcp is a separate setting from HostIP and SubnetIP, and a null address leaves the
        /// terminal's value unchanged.
        /// </summary>
        public TerminalFunctionCode TerminalFunction { get; } = new TerminalFunctionCode();
        public EnableDisableCode Dhcp { get; } = new EnableDisableCode();
        public IPAddress HostIP { get; set; }
        public IPAddress SubnetIP { get; set; }
        public string GatewayName { get; set; }
        public ReaderCode Reader0 { get; } = new ReaderCode();
        public ReaderCode Reader1 { get; } = new ReaderCode();
        public KeycounterCode Keycounter { get; } = new KeycounterCode();
    }

    public enum TcpConv2Mode
    {
        M40
    }

    /// <summary>TCP converter v2: a login front end plus the network settings of its outer side.</summary>
    public sealed class TcpConv2Config : CoreConfig
    {
        /// <summary>
        /// The mode is fixed at construction and has no setter.
        /// </summary>
        public TcpConv2Config(TcpConv2Mode mode)
        {
            Mode = mode;
        }

        public TcpConv2Mode Mode { get; }
        public EnableDisableCode OutDhcpc { get; } = new EnableDisableCode();
        public IPAddress OutIPAddress { get; set; }
        public IPAddress OutIPMask { get; set; }
        public string OutIPGatewayName { get; set; }
        /// <summary>
        /// These reuse HW11Config's nested code types. The converter's terminal function and
        /// keycounter settings therefore have the same types as the hardware terminal's.
        /// </summary>
        public HW11Config.TerminalFunctionCode TerminalFunction { get; } = new HW11Config.TerminalFunctionCode();
        public HW11Config.KeycounterCode Keycounter { get; } = new HW11Config.KeycounterCode();
    }
}
