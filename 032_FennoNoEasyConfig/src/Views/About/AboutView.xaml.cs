using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Controls;
using Caliburn.Micro;
using CommonUiLibrary;
using CommonUiLibrary.Tools;
using FennoNo.EasyConfigLogic;
using FennoNo.EasyConfig.Properties;

namespace FennoNo.EasyConfig.Views.About
{
    /// <summary>
    /// Interaction logic for AboutView.xaml
    /// </summary>
    public partial class AboutView : Page
    {
        public AboutView()
        {
            InitializeComponent();
        }
    }

    [View(typeof(AboutView))]
    public class AboutViewModel : Screen
    {
        private readonly IDialogService _dialogService;

        private string _ipAddress;

        private string _version;

        /// <summary>
        /// Constructor of AboutView Model.
        /// </summary>
        public AboutViewModel(IDialogService dialogService)
        {
            _dialogService = dialogService;
        }

        public string Copyright => Constants.FennoNoVersionInfo.LegalCopyright;

        public string WebUrl => Constants.OemWebUrlInfo;

        public bool IsWebLinkVisible => !string.IsNullOrEmpty(Constants.OemWebUrlInfo);

        /// <summary>
        /// Any value of FENNONO_DEBUG shows the address; only an unset variable hides it.
        /// </summary>
        public bool IsIpAddressVisible => Environment.GetEnvironmentVariable("FENNONO_DEBUG") != null;

        /// <summary>
        /// A new Uri is built on every read; Uri(string) throws for a relative path, so the image
        /// path must be absolute.
        /// </summary>
        public Uri LogoImage => new Uri(Path.Combine(Constants.ResourceImagePath, "About.png"));

        public string IpAddress
        {
            get { return _ipAddress; }
            set
            {
                if (value == _ipAddress)
                {
                    return;
                }

                _ipAddress = value;
                NotifyOfPropertyChange(() => IpAddress);
            }
        }

        public string Version
        {
            get { return _version; }
            set
            {
                if (value == _version)
                {
                    return;
                }

                _version = value;
                NotifyOfPropertyChange(() => Version);
            }
        }

        protected override async Task OnActivateAsync(System.Threading.CancellationToken ct)
        {
            IpAddress = await Task.Run(GetIpAddress);
            Version = await Task.Run(GetVersion);
        }

        /// <summary>
        /// Open default Browser.
        /// </summary>
        public void Navigate()
        {
            try
            {                                
                // UseShellExecute makes the OS open the URL with the default browser instead of
                // treating it as an executable. Any failure, an empty URL included, ends in the
                // error dialog.
                Process.Start(new ProcessStartInfo
                    {
                        FileName = WebUrl,
                        UseShellExecute = true
                    });
            }
            catch
            {
                _dialogService.ShowError(Resources.InvalidUri, Resources.RunningProcess, false, false);
            }
        }

        private string GetIpAddress()
        {
            try
            {
                var ipv4 = Dns.GetHostAddresses(Dns.GetHostName()).Where(x => x.AddressFamily == AddressFamily.InterNetwork); 
                return string.Join (" | " , ipv4);
            }
            catch
            {
                return string.Empty; 
            }
        }

        private string GetVersion()
        {
            try
            {
                // With the Version label, "5.3.0-rc" splits into "5.3.0" and "rc" and, since the
                // build is 0, gives "Version 5.3 RC". "5.3.1-rc" gives "Version 5.3 (patch 1)" and
                // drops the suffix. Only the text between the first and second hyphen is used as
                // the suffix.
                var sliced = Constants.FennoNoVersionInfo.ProductVersion.Split('-');
                var version = new Version(sliced[0]);

                string pom = string.Empty;
                if (sliced.Length > 1 && !string.IsNullOrEmpty(sliced[1]))
                {
                    pom = sliced[1];
                }

                if (version.Build == 0)
                {
                    return $"{Resources.Version} {version.Major}.{version.Minor} {pom.ToUpper()}";
                }
                else
                {
                    return $"{Resources.Version} {version.Major}.{version.Minor} (patch {version.Build})" ;
                }
            }
            catch
            {
                return string.Empty;
            }
        }
    }
}
