/*
 * Backs a WPF settings page that shows and edits the configuration of the terminals selected in
 * the main window's data grid. LoadTerminalSettings sets SelectedTerminalHwIdCode, whose setter
 * raises change notifications for the Is…Supported flags so that anything bound to them can show
 * only the settings the model offers. It then copies the model-specific values and the shared
 * CoreConfig values into the page's controls. Applying reverses that path: WriteToTerminal builds
 * a fresh config object for each selected terminal from the control values, fills the shared
 * fields through WriteConfig and WriteLocalSessionRights, and hands the result to the terminal.
 * File actions (trust store, server certificate, firmware, skin, log export) open a stream on the
 * chosen file and pass it to the terminal, and caught exceptions in these actions are reported
 * through TerminalUploadFailed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.IO;
using ConfigurationControls;
using TerminalManager;
using FennoNo.CSharp.Library.WPFUI.SideMenu;
using MessageBox = System.Windows.MessageBox;
using OpenFileDialog = Microsoft.Win32.OpenFileDialog;

namespace TerminalConfigurator.Pages
{
    /// <summary>
    /// Interaction logic for SettingsPage.xaml
    /// </summary>

    public sealed partial class SettingsPage : Page, INotifyPropertyChanged
    {
        #region Variables and Properties

        /// <summary>
        /// Last folder picked for log export; it starts as null and is updated only when the folder
        /// dialog returns OK.
        /// </summary>
        private string _oldTraceDir;
        /// <summary>
        /// Last folder a skin file was chosen from, used as the next open dialog's starting folder.
        /// </summary>
        private string _oldSkinDir;
        /// <summary>
        /// Backing field for the selected model; until LoadTerminalSettings assigns it, it holds
        /// the enum's default value.
        /// </summary>
        private HwIDCode _selectedTerminalHwIdCode;

        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsCv2000PaymentTerminal
        {
            // Reading this property can move the view: when it returns true it also scrolls the
            // settings viewer to the bottom.
            get
            {
                // The comparison ignores case, so "cv2000" or "Cv2000" in the payment terminal box
                // also count as a match.
                var result = @"CV2000".Equals(PaymentTerminalInput.Text, StringComparison.InvariantCultureIgnoreCase);
                if (result)
                {
                    SettingsScrollViewer.ScrollToBottom();
                }

                return result;
            }
        }

        /// <summary>
        /// The capability flags below are pure functions of SelectedTerminalHwIdCode. For example,
        /// with HW10_ASR selected, login settings, admin PIN and log level report false, while key
        /// counter and firmware update report true.
        /// </summary>
        public bool IsLoginSettingsSupported => !IsHwTerminal;

        public bool IsJavaTrustStoreSupported => IsSdkTerminal || IsRicohSmartTerminal || IsTCPTerminal;

        public bool IsUploadServerCertificateSupported => IsHyPasTerminal || IsRicohSdkJTerminal || IsRicohSmartTerminal || IsSdkTerminal || IsTCPTerminal || IsSamsungTerminal;

        public bool IsAdminPinSupported => !IsHwTerminal && !IsSdkTerminal;

        public bool IsLogLevelSupported => !IsHwTerminal;

        public bool IsProhibitLanguageOverrideSupported => IsHyPasTerminal;

        public bool IsLangSelectionSupported => IsHyPasTerminal;

        public bool IsDisplayNumericKeypadSupported => IsHyPasTerminal;

        public bool IsKeyCounterSupported => IsHwTerminal || IsSdkTerminal || IsTCPTerminal;

        /// <summary>
        /// True only for SDK_ES5, because IsFennoNoTerminal checks that single code.
        /// </summary>
        public bool IsUncofiguredSupported => IsFennoNoTerminal;

        public bool IsFirmwareUpdateSupported => IsHwTerminal || IsSdkTerminal || IsTCPTerminal;

        public bool IsTerminalFunctionSupported => IsSdkTerminal || IsHwTerminal || IsTCPTerminal;

        public bool IsNetworkSettingsSupported => IsSdkTerminal || IsHwTerminal || IsTCPTerminal;

        public bool IsUserSessionSupported => IsHyPasTerminal || IsSamsungTerminal || IsTCPTerminal;

        public bool IsGuestLoginSupported => IsHyPasTerminal || IsRicohSdkJTerminal || IsRicohSmartTerminal;

        public bool IsNoLoginOperationsSupported => IsHyPasTerminal || IsRicohSmartTerminal || IsRicohSdkJTerminal;
        /// <summary>
        /// The model checks compare against one or two HwIDCode values; any code not listed leaves
        /// every model flag false.
        /// </summary>
        public bool IsHyPasTerminal => SelectedTerminalHwIdCode.Equals(HwIDCode.HyPAS5);

        private bool IsSamsungTerminal => SelectedTerminalHwIdCode.Equals(HwIDCode.Samsung2019);

        public bool IsRicohSmartTerminal => SelectedTerminalHwIdCode.Equals(HwIDCode.RICOH2019);
        public bool IsRicohSdkJTerminal => SelectedTerminalHwIdCode.Equals(HwIDCode.RICOH_SDK_J);
        /// <summary>
        /// Both SDK_ES4 and SDK_ES5 count as SDK terminals, so SDK_ES5 is at the same time an SDK
        /// terminal and a FennoNo terminal.
        /// </summary>
        private bool IsSdkTerminal => SelectedTerminalHwIdCode.Equals(HwIDCode.SDK_ES4) || SelectedTerminalHwIdCode.Equals(HwIDCode.SDK_ES5);

        private bool IsFennoNoTerminal => SelectedTerminalHwIdCode.Equals(HwIDCode.SDK_ES5);

        public bool IsHwTerminal => SelectedTerminalHwIdCode.Equals(HwIDCode.HW10_ASR) || SelectedTerminalHwIdCode.Equals(HwIDCode.HW11_IR_ASR);

        private bool IsTCPTerminal => SelectedTerminalHwIdCode.Equals(HwIDCode.NV100_TCP);

        /// <summary>
        /// The getter is private, so outside code reads the selection only through the derived
        /// flags. That is why the setter has to announce each flag by name.
        /// </summary>
        public HwIDCode SelectedTerminalHwIdCode
        {
            private get => _selectedTerminalHwIdCode;

            set
            {
                // The field is assigned before any notification is raised, so handlers that
                // re-read a flag already see the new model.
                _selectedTerminalHwIdCode = value;
                // The names must match the property names exactly. A newly added public flag needs
                // its own line here, or anything bound to it keeps its old value when the
                // selection changes.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(@"IsUncofiguredSupported"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(@"IsHwTerminal"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(@"IsTerminalFunctionSupported"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(@"IsRicohSdkJTerminal"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(@"IsNetworkSettingsSupported"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(@"IsHyPasTerminal"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(@"IsRicohSmartTerminal"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(@"IsLogLevelSupported"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(@"IsLoginSettingsSupported"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(@"IsProhibitLanguageOverrideSupported"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(@"IsLangSelectionSupported"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(@"IsDisplayNumericKeypadSupported"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(@"IsKeyCounterSupported"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(@"IsUserSessionSupported"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(@"IsGuestLoginSupported"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(@"IsNoLoginOperationsSupported"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(@"IsJavaTrustStoreSupported"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(@"IsUploadServerCertificateSupported"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(@"IsAdminPinSupported"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(@"IsFirmwareUpdateSupported"));
            }
        }

        #endregion

        public SettingsPage()
        {
            // InitializeComponent creates the named controls, so it must run before any of the
            // set-up calls below that touch them.
            InitializeComponent();
            InitializeComboBoxes();
            InitializeValidators();
            // The three file inputs call back into the static upload methods below, each of which
            // receives a terminal and a file path.
            ServerCertificateFile.SubmitAction = UploadServerCertificate;
            TrustStoreFile.SubmitAction = UploadTrustStore;
            FirmwareUpdateFile.SubmitAction = UpdateFirmware;
            AdminPinValidator.BindPasswordField(AdminPinInput);
            GuestPasswordValidator.BindPasswordField(GuestLoginPasswordInput);
            PaymentTerminalInput.dependentProperties = new [] { @"2019" };
            // The callback keeps the per-method login combos in step with the chosen multi-login
            // mode.
            MultiLoginCombo.ItemSelectedCallback = MultiLoginCombo_OnSelectionChanged;
        }

        private void MultiLoginCombo_OnSelectionChanged(NamedCode.Item item)
        {
            // NoChange means nothing new was picked, so the login combos keep both their values
            // and their enabled state.
            if (item.Equals(NamedCode.NoChange))
            {
                return;
            }

            // The three per-method combos can be edited only when multi-login is Disabled; any
            // other mode locks them to the values set below.
            LoginByNameCombo.IsEnabled = item.Equals(CoreConfig.MultiLoginCode.Disabled);
            LoginByIDCardCombo.IsEnabled = item.Equals(CoreConfig.MultiLoginCode.Disabled);
            LoginByPinCombo.IsEnabled = item.Equals(CoreConfig.MultiLoginCode.Disabled);

            // ID-card login is switched on whatever mode was picked. For example, CardAndPin turns
            // name login off and leaves PIN login on, while CardAndPassword turns PIN login off
            // and leaves name login on.
            LoginByIDCardCombo.SelectedItem = Config.EnableDisableCode.Enabled;
            LoginByNameCombo.SelectedItem = item.Equals(CoreConfig.MultiLoginCode.CardAndPin) ? Config.EnableDisableCode.Disabled : Config.EnableDisableCode.Enabled;
            LoginByPinCombo.SelectedItem = item.Equals(CoreConfig.MultiLoginCode.CardAndPassword) ? Config.EnableDisableCode.Disabled : Config.EnableDisableCode.Enabled;
        }

        #region TerminalActions

        private static void UploadTrustStore(Terminal terminal, String path)
        {
            try
            {
                // The stream is handed over together with its length and is disposed once the
                // terminal call returns.
                using (var fs = File.OpenRead(path))
                {
                    terminal.UploadTrustStore(fs, fs.Length);
                }
            }
            catch (Exception)
            {
                // Any exception, whether from opening the file or from the upload, ends in a
                // message box that shows the terminal's LastError.
                TerminalUploadFailed(terminal);
            }
        }

        private static void UpdateFirmware(Terminal terminal, String path)
        {
            try
            {
                using (var fs = File.OpenRead(path))
                {
                    // Same pattern as the trust store upload: a stream and its length go to the
                    // terminal, and errors are shown through TerminalUploadFailed.
                    terminal.UpdateFirmware(fs, fs.Length);
                }
            }
            catch (Exception)
            {
                TerminalUploadFailed(terminal);
            }
        }

        private static void UploadServerCertificate(Terminal terminal, String path)
        {
            try
            {
                using (var fs = File.OpenRead(path))
                {
                    // Same pattern again, this time for the server certificate.
                    terminal.UploadServerCertificate(fs, fs.Length);
                }
            }
            catch (Exception)
            {
                TerminalUploadFailed(terminal);
            }
        }

        private void InitializeValidators()
        {
            PaymentTerminalInput.TextValidator = HypasV53Config.ValidPaymentTerminal;
            AdminPinInput.TextValidator = CoreConfig.AdminPinValid;
            ServerNameInput.TextValidator = CoreConfig.ServerNameValid;
            // The network fields pass their validator through WrapValidator, which pairs it with
            // the control it checks. The other fields use their validator directly.
            HostIpInput.TextValidator = WrapValidator(HostIpInput, Config.IPValid);
            SubnetIpInput.TextValidator = WrapValidator(SubnetIpInput, Config.IPValid);
            GatewayNameInput.TextValidator = WrapValidator(GatewayNameInput, CoreConfig.ServerNameValid);
            CustomerEmailInput.TextValidator = RicohSdkjTerminal.CustomerInfoEmailValid;
        }

        private void InitializeComboBoxes()
        {
            // Every combo gets a new code instance, so Reader0 and Reader1 each have their own
            // ReaderCode object.
            LogLevelCombo.DataSource = new CoreConfig.LogLevelCode();
            ConfigPasswordCombo.DataSource = new Config.SetNotSetCode();
            MultiLoginCombo.DataSource = new CoreConfig.MultiLoginCode();
            IdCardReaderCombo.DataSource = new CoreConfig.IDCardReaderCode();
            LocalCopyCombo.DataSource = new CoreConfig.CopyCode();
            ShutdownCombo.DataSource = new CoreConfig.ShutdownCode();
            StartScreenCombo.DataSource = new CoreConfig.StartScreenCode();
            IdleLogoutCombo.DataSource = new CoreConfig.IdleLogoutCode();
            CopyScreenTypeCombo.DataSource = new HypasConfig.CopyScreenTypeCode();
            GuestScreenCombo.DataSource = new CoreConfig.GuestScreenCode();
            TerminalFunctionCombo.DataSource = new HW11Config.TerminalFunctionCode();
            Reader0Combo.DataSource = new HW11Config.ReaderCode();
            Reader1Combo.DataSource = new HW11Config.ReaderCode();
            KeycounterCombo.DataSource = new HW11Config.KeycounterCode();
        }


        public void LoadTerminalSettings(Terminal t)
        {
            // Set first so the capability flags, and any UI bound to them, match the model before
            // values are filled in.
            SelectedTerminalHwIdCode = t.HwID;
            Config cd = null;


            // The case is chosen by the terminal's runtime type. A type matching no case leaves cd
            // null, so ServerNameInput gets null and InitializeFromConfig returns at once.
            switch (t)
            {
                case HypasV53Terminal _:
                    {
                        cd = ((HypasV53Terminal)t).GetConfig();

                        //Hypas
                        DefaultAppLabelInput.Value = ((HypasV53Config)cd).DefaultAppLabel;
                        CopyScreenTypeCombo.Value = ((HypasV53Config)cd).CopyScreenType.Value;
                        PaymentTerminalInput.Value = ((HypasV53Config)cd).PaymentTerminalName;
                        FelicaReaderInput.Value = ((HypasV53Config)cd).FelicaReader;
                        // The mapper fills the remaining HyPAS-specific controls from the same
                        // config object.
                        HypasSettingsMapper.LoadFromConfig((HypasV53Config)cd);
                        break;
                    }
                case RicohSdkjTerminal _:
                    {
                        cd = ((RicohSdkjTerminal)t).GetConfig();

                        CustomerNameInput.Value = ((RicohSdkjConfig)cd).CustomerName;
                        CustomerEmailInput.Value = ((RicohSdkjConfig)cd).CustomerEmail;
                        SmtpPortInput.Value = ((RicohSdkjConfig)cd).SmtpPort;
                        IconsCombo.Value = ((RicohSdkjConfig)cd).Icons.Value;
                        GuiLogOutTimerCombo.Value = ((RicohSdkjConfig)cd).GuiLogOutTimer.Value;
                        break;
                    }
                case RicohSmartTerminal _:
                    {
                        cd = ((RicohSmartTerminal)t).GetConfig();

                        //Ricoh
                        AdminNameInput.Value = ((RicohSmartConfig)cd).AdminName;
                        AdminPasswordInput.Value = ((RicohSmartConfig)cd).AdminPassword;
                        ShowLegacyAppsCombo.Value = ((RicohSmartConfig)cd).ShowLegacyApps.Value;
                        break;
                    }
                case SamsungTerminal _:
                    {
                        // Samsung has no model-specific controls here. Only the server name and
                        // the shared CoreConfig fields below get filled for it.
                        cd = ((SamsungTerminal)t).GetConfig();
                        break;
                    }
                case HW11Terminal _:
                    {
                        cd = ((HW11Terminal)t).GetConfig();

                        //HW1.1
                        TerminalFunctionCombo.Value = ((HW11Config)cd).TerminalFunction.Value;
                        DhcpCombo.Value = ((HW11Config)cd).Dhcp.Value;
                        // The stored IP values are turned into text for display. WriteToTerminal
                        // uses Config.ParseIP to turn them back.
                        HostIpInput.Value = Config.IPToString(((HW11Config)cd).HostIP);
                        SubnetIpInput.Value = Config.IPToString(((HW11Config)cd).SubnetIP);
                        GatewayNameInput.Value = ((HW11Config)cd).GatewayName;
                        Reader0Combo.Value = ((HW11Config)cd).Reader0.Value;
                        Reader1Combo.Value = ((HW11Config)cd).Reader1.Value;
                        KeycounterCombo.Value = ((HW11Config)cd).Keycounter.Value;
                        break;
                    }
                case TcpConv2Terminal _:
                    {
                        cd = ((TcpConv2Terminal)t).GetConfig();

                        DhcpCombo.Value = ((TcpConv2Config)cd).OutDhcpc.Value;
                        HostIpInput.Value = Config.IPToString(((TcpConv2Config)cd).OutIPAddress);
                        SubnetIpInput.Value = Config.IPToString(((TcpConv2Config)cd).OutIPMask);
                        GatewayNameInput.Value = ((TcpConv2Config)cd).OutIPGatewayName;
                        TerminalFunctionCombo.Value = ((TcpConv2Config)cd).TerminalFunction.Value;
                        KeycounterCombo.Value = ((TcpConv2Config)cd).Keycounter.Value;
                        break;
                    }
            }

            // A null ConfigPasswdSet counts as false.
            var passwdSet = t.ConfigPasswdSet.GetValueOrDefault();
            // Three outcomes: Set when the terminal reports a password and Terminal.ConfigPasswd
            // holds a value, NotSet when the terminal reports none, and NoChange when the terminal
            // reports a password but ConfigPasswd is null.
            ConfigPasswordCombo.Value = Terminal.ConfigPasswd != null && passwdSet ?
                 Config.SetNotSetCode.Set : !passwdSet ?
                 Config.SetNotSetCode.NotSet : NamedCode.NoChange;

            ServerNameInput.Value = cd?.ServerName;

            // A config that is not a CoreConfig becomes null through "as", and the shared fields
            // are then skipped.
            InitializeFromConfig(cd as CoreConfig);
        }

        private void WriteToTerminal(Terminal t)
        {
            // The config is built fresh from the control values rather than read back from the
            // terminal, so the terminal receives what the page currently shows.
            Config cd = null;

            switch (t)
            {
                case HypasV53Terminal _:
                    {
                        // Object initializer syntax of the form "CopyScreenType = {Value = …}"
                        // sets Value on the nested object that the constructor already made; it
                        // does not replace that object.
                        cd = new HypasV53Config
                        {
                            DefaultAppLabel = DefaultAppLabelInput.Value,
                            CopyScreenType = {Value = CopyScreenTypeCombo.Value},
                            PaymentTerminalName = PaymentTerminalInput.Value,
                            FelicaReader = FelicaReaderInput.Value
                        };
                        // The mapper returns the config that is sent, so its result takes the
                        // place of cd.
                        cd = HypasSettingsMapper.ApplyToConfig((HypasV53Config)cd);
                        break;
                    }
                case RicohSdkjTerminal _:
                    {
                        cd = new RicohSdkjConfig
                        {
                            CustomerName = CustomerNameInput.Value,
                            CustomerEmail = CustomerEmailInput.Value,
                            SmtpPort = SmtpPortInput.Value,
                            Icons = { Value = IconsCombo.Value },
                            GuiLogOutTimer = { Value= GuiLogOutTimerCombo.Value }
                        };
                        break;
                    }
                case RicohSmartTerminal _:
                    {
                        cd = new RicohSmartConfig
                        {
                            AdminName = AdminNameInput.Value,
                            AdminPassword = AdminPasswordInput.Value,
                            ShowLegacyApps = {Value = ShowLegacyAppsCombo.Value}
                        };
                        break;
                    }
                case SamsungTerminal _:
                    {
                        cd = new SamsungConfig();
                        break;
                    }
                case HW11Terminal _:
                    {
                        cd = new HW11Config
                        {
                            TerminalFunction = {Value = TerminalFunctionCombo.Value},
                            Dhcp = {Value = DhcpCombo.Value},
                            HostIP = Config.ParseIP(HostIpInput.Value),
                            SubnetIP = Config.ParseIP(SubnetIpInput.Value),
                            GatewayName = GatewayNameInput.Value,
                            Reader0 = {Value = Reader0Combo.Value},
                            Reader1 = {Value = Reader1Combo.Value},
                            Keycounter = {Value = KeycounterCombo.Value}
                        };
                        break;
                    }
                case TcpConv2Terminal _:
                    {
                        // The TCP converter config is always built in mode M40, whatever mode the
                        // terminal was read with.
                        cd = new TcpConv2Config(TcpConv2Mode.M40)
                        {
                            OutDhcpc = { Value = DhcpCombo.Value },
                            OutIPAddress = Config.ParseIP(HostIpInput.Value),
                            OutIPMask = Config.ParseIP(SubnetIpInput.Value),
                            OutIPGatewayName = GatewayNameInput.Value,
                            TerminalFunction = { Value = TerminalFunctionCombo.Value },
                            Keycounter = { Value = KeycounterCombo.Value }
                        };
                        break;
                    }
            }

            // A terminal type that matches no case is skipped silently, without an error dialog.
            if (cd != null)
            {
                cd.ServerName = ServerNameInput.Value;

                // A null combo value gives null, Set gives the shared Terminal.ConfigPasswd, and
                // any other value such as NotSet gives an empty string.
                cd.NewConfigPasswordAsString = null == ConfigPasswordCombo.Value ? null :
                    (Config.SetNotSetCode.Set == ConfigPasswordCombo.Value ? Terminal.ConfigPasswd : string.Empty);

                // Only CoreConfig types carry the shared login, guest, session and language fields
                // that WriteConfig fills.
                if (cd is CoreConfig)
                {
                    cd = WriteConfig((CoreConfig)cd);
                }

                t.WriteConfig(cd);
            }
        }

        #endregion

        private void InitializeFromConfig(CoreConfig c)
        {
            if (null == c)
            {
                return;
            }

            // The per-method login combos can be edited only when the ID-card-required code is 0
            // or -1. The same rule is applied when the multi-login combo changes.
            var loginCombosEnabled = c.IDCardRequired.Value.Code == 0 ||
                    c.IDCardRequired.Value.Code == -1;

            AdminPinInput.Value =  c.AdminPin;
            LogLevelCombo.Value = c.LogLevel.Value;

            // The multi-login choice is rebuilt from two stored codes, ID-card-required and
            // login-by-PIN.
            MultiLoginCombo.Value = CoreConfig.MultiLoginCode.GetValue(c.IDCardRequired.Value.Code, c.LoginByPin.Value.Code);

            LoginByPinCombo.Value = c.LoginByPin.Value;
            LoginByPinCombo.IsEnabled = loginCombosEnabled;
            LoginByIDCardCombo.Value = c.LoginByIDCard.Value;
            LoginByIDCardCombo.IsEnabled = loginCombosEnabled;
            LoginByNameCombo.Value = c.LoginByName.Value;
            LoginByNameCombo.IsEnabled = loginCombosEnabled;

            IdCardReaderCombo.Value = c.IDCardReaderType.Value;

            GuestLoginCombo.Value = c.GuestLogin.Value;
            GuestLoginNameInput.Value = c.GuestLoginName;
            GuestLoginPasswordInput.Value = c.GuestLoginPassword;
            GuestScreenCombo.Value = c.GuestScreen.Value;
            
            ShutdownCombo.Value = (c.Shutdown.Value);
            StartScreenCombo.Value = (c.StartScreen.Value);
            IdleLogoutCombo.Value = (c.IdleLogout.Value);

            LangSelectionCombo.Value = c.LangSelection.Value;
            ProhibitLanguageOverrideCombo.Value = c.ProhibitLanguageOverride.Value;
            DisplayNumericKeypadCombo.Value = c.DisplayNumericKeypad.Value;

            // The session rights bit mask is read last, into the login, settings and copy combos.
            ReadLocalSessionRights(c);

        }

        private CoreConfig WriteConfig(CoreConfig c)
        {
            c.AdminPin = AdminPinInput.Value;
            c.LogLevel.Value = LogLevelCombo.Value;
            // The multi-login combo writes straight into IDCardRequired, which mirrors how
            // InitializeFromConfig reads it.
            c.IDCardRequired.Value = MultiLoginCombo.Value;
            c.LoginByPin.Value = LoginByPinCombo.Value;
            c.LoginByIDCard.Value = LoginByIDCardCombo.Value;
            c.LoginByName.Value = LoginByNameCombo.Value;
            c.IDCardReaderType.Value = IdCardReaderCombo.Value;

            c.GuestLogin.Value = GuestLoginCombo.Value;
            c.GuestLoginName = GuestLoginNameInput.Value;
            c.GuestLoginPassword = GuestLoginPasswordInput.Value;
            c.GuestScreen.Value = GuestScreenCombo.Value;

            c.Shutdown.Value = ShutdownCombo.Value;
            c.StartScreen.Value = StartScreenCombo.Value;
            c.IdleLogout.Value = IdleLogoutCombo.Value;

            c.LangSelection.Value = LangSelectionCombo.Value;
            c.ProhibitLanguageOverride.Value = ProhibitLanguageOverrideCombo.Value;
            c.DisplayNumericKeypad.Value = DisplayNumericKeypadCombo.Value;

            // Returns the same instance it was given, after also encoding the local session
            // rights.
            return WriteLocalSessionRights(c);
        }

        private void ReadLocalSessionRights(CoreConfig c)
        {
            var rights = c.LocalSessionRights;

            // Bit 8 is settings, 4 is colour copy, 2 is black-and-white copy and 1 is login. For
            // example, rights = 13 (8+4+1) gives settings Enabled, login Enabled and CopyColor.
            var settingsAllowed = (8 & rights) > 0;
            var colorCopyAllowed = (4 & rights) > 0; //copy color
            var bwCopyAllowed = (2 & rights) > 0; //copy B&W
            var loginAllowed = (1 & rights) > 0;

            LocalSessionLoginCombo.Value = loginAllowed ? Config.EnableDisableCode.Enabled : Config.EnableDisableCode.Disabled;
            LocalSessionSettingsCombo.Value = settingsAllowed ? Config.EnableDisableCode.Enabled : Config.EnableDisableCode.Disabled;
            // Colour copy wins over black-and-white copy when both bits are set, so rights = 6
            // still shows CopyColor.
            LocalCopyCombo.Value = colorCopyAllowed ? CoreConfig.CopyCode.CopyColor : (bwCopyAllowed ? CoreConfig.CopyCode.BwCopy : CoreConfig.CopyCode.Disabled);
        }

        private CoreConfig WriteLocalSessionRights(CoreConfig c)
        {
            int rights = 0;

            // The mask is rebuilt from item codes: login code ×1, copy code ×2, settings code ×8.
            // For example, if those codes are 1, 2 and 1, rights = 1 + 4 + 8 = 13.
            rights += LocalSessionLoginCombo.SelectedItem.Code;
            rights += LocalCopyCombo.SelectedItem.Code * 2;
            rights += LocalSessionSettingsCombo.SelectedItem.Code * 8;

            c.LocalSessionRights = rights;

            // The legacy value keeps only the highest of the low three bits: bit 4 gives 3, bit 2
            // gives 2, bit 1 gives 1, otherwise 0. Bit 8 is ignored, so 9 gives 1.
            c.LocalSessionRightsLegacy = (4 & rights) > 0 ? 3 : (2 & rights) > 0 ? 2 : (1 & rights) > 0 ? 1 : 0;
            c.Shutdown.Value = ShutdownCombo.Value;

            return c;
        }

        #region Upload Actions
        private void UploadSettingsBtn_OnClick(object sender, RoutedEventArgs e)
        {
            // The button stays disabled until WriteSettingsToSelectedTerminals finishes and turns
            // it back on.
            ApplyButton.IsEnabled = false;

            // Dispatcher.Invoke runs the delegate synchronously on the UI thread, so the page does
            // not respond until all selected terminals have been written.
            Dispatcher.Invoke(WriteSettingsToSelectedTerminals);
        }

        private void ExportLogsBtn_OnClick(object sender, RoutedEventArgs e)
        {
            Dispatcher.Invoke(ExportLogOfSelectedTerminal);
        }

        private void WriteSettingsToSelectedTerminals()
        {
            // Every selected row is treated as a Terminal. The Cast is lazy, so rows are converted
            // one by one as the loop runs.
            var terminals = MainWindow.GetInstance().terminalDataGrid.SelectedItems.Cast<Terminal>();
            foreach (var t in terminals)
            {
                // Each terminal gets its own try block, so one failed write shows its dialog and
                // the loop moves on to the next terminal.
                try
                {
                    WriteToTerminal(t);
                }
                catch (Exception)
                {
                    TerminalUploadFailed(t);
                }
            }

            ApplyButton.IsEnabled = true;
        }

        private void ExportLogOfSelectedTerminal()
        {
            // If the selected row is not a TcpTerminal, t is null. The folder dialog still opens,
            // but ExportLog then returns without writing.
            var t = MainWindow.GetInstance().terminalDataGrid.SelectedItem as TcpTerminal;
            using (var dlg = new FolderBrowserDialog())
            {
                dlg.SelectedPath = _oldTraceDir;
                if (DialogResult.OK != dlg.ShowDialog()) return;

                _oldTraceDir = dlg.SelectedPath;
                ExportLog(t, _oldTraceDir);
            }
        }

        private static void ExportLog(TcpTerminal terminal, String path)
        {
            if (null == terminal) return;
            try
            {
                // The file name combines the serial number, the Uid and the local time formatted
                // as year_month_day_hour_minute_second, so exports taken in different seconds do
                // not collide.
                var logFile = String.Format(@"Logfile_{0}-{1}-{2:yyyy_MM_dd_HH_mm_ss}.log", terminal.SN, terminal.Uid, DateTime.Now);

                logFile = Path.Combine(path, logFile);

                // FileMode.Create overwrites a file with the same name, and FileShare.None locks
                // it while the log is written.
                using (var fs = File.Open(logFile, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    terminal.ExportLog(fs);
                }
            }
            catch (Exception)
            {
                TerminalUploadFailed(terminal);
            }
        }

        private static void UploadSkin(TcpTerminal terminal, String path)
        {
            // No terminal or an empty path returns without any message.
            if (null == terminal || String.IsNullOrEmpty(path)) return;
            try
            {
                using (var fs = File.OpenRead(path))
                {
                    terminal.SetSkin(fs);
                }
            }
            catch (Exception)
            {
                TerminalUploadFailed(terminal);
            }
        }

        private static void TerminalUploadFailed(Terminal terminal)
        {
            // Used for uploads, exports, skins and config writes alike. The title shows the
            // terminal's address and Uid, and the body shows its LastError text.
            MessageBox.Show(terminal.LastError, String.Format(@"Error: {0} ({1})", terminal.RemoteIP, terminal.Uid), MessageBoxButton.OK, MessageBoxImage.Hand);
        }

        private static Func<string, bool> WrapValidator(MaskableTextInput input, Func<string, bool> validator)
        {
            // The closure holds both the validator and its input control, and the returned
            // delegate is its Validate method bound to that instance.
            var closure = new ValidatorClosure
            {
                ValidateFunc = validator,
                InputControl = input
            };
            return closure.Validate;
        }
        #endregion

        #region UI Action Actions

        private void BrowseSkinBtn_OnClick(object sender, RoutedEventArgs e)
        {
            var dlg = new OpenFileDialog
            {
                InitialDirectory = _oldSkinDir
            };

            // Cancelling leaves both the stored folder and the path box unchanged.
            if (dlg.ShowDialog() != true) return;

            _oldSkinDir = Path.GetDirectoryName(dlg.FileName);

            // Only the path is stored here; the skin is sent separately by UploadSkinBtn_OnClick.
            FilePathTextBox.Text = dlg.FileName;   
        }

        private void UploadSkinBtn_OnClick(object sender, RoutedEventArgs e)
        {
            // The skin goes only to the single selected row, and only if that row is a
            // TcpTerminal.
            var t = MainWindow.GetInstance().terminalDataGrid.SelectedItem as TcpTerminal;
            UploadSkin(t, FilePathTextBox.Text);
        }

        private void DeleteSkin_Click(object sender, RoutedEventArgs e)
        {
            var t = MainWindow.GetInstance().terminalDataGrid.SelectedItem as TcpTerminal;
            if (null == t) return;
            t.ClearSkin();
        }

        private void ChangeSessionsMana_OnClick(object sender, RoutedEventArgs e)
        {
            // The menu item is found by this caption text, so the text must match the side menu's
            // item exactly.
            MainWindow.GetInstance().sideMenuBar.ChangeMenuItemSelected("Sessions Management");
        }

        private void CheckWriteToFennoNoControServer_Onclick(object sender, RoutedEventArgs e)
        {
            // Acts only when the selected row is a TcpConv2Terminal; any other selection does
            // nothing.
            if (!(MainWindow.GetInstance().terminalDataGrid.SelectedItem is TcpConv2Terminal t)) { return; }
            t.EnableFennoNoMode();
        }


        #endregion

        private sealed partial class ValidatorClosure
        {
            /// <summary>
            /// Filled by WrapValidator with the validator and the control it checks.
            /// </summary>
            public Func<string, bool> ValidateFunc;
            public MaskableTextInput InputControl;
        }
    }
}
