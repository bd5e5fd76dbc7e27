/*
 * The start window of EasyConfig: shows the product's header while the program starts, then
 * closes and announces it (SplashScreenClosedEventArgs with the start arguments), upon which the
 * bootstrapper shows the shell.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media.Imaging;
using Caliburn.Micro;
using FennoNo.EasyConfigLogic;

namespace CommonUiLibrary.SplashScreen
{
    public partial class SplashScreen : Window
    {
        /// <summary>
        /// How long the window stays up after loading before it closes itself.
        /// </summary>
        private static readonly TimeSpan ShowTime = TimeSpan.FromSeconds(1.5);
        private readonly string[] _args;
        private readonly IEventAggregator _eventAggregator;

        public SplashScreen(string[] args, IEventAggregator eventAggregator)
        {
            _args = args;
            _eventAggregator = eventAggregator;
            InitializeComponent();
            StatusText.Text = Constants.OemAppNameInfo;
            // The header image is optional; when the file is missing, the image control stays
            // empty.
            var header = Path.Combine(Constants.ResourceImagePath, "Header.png");
            if (File.Exists(header))
            {
                HeaderImage.Source = new BitmapImage(new Uri(header, UriKind.Absolute));
            }
        }

        /// <summary>
        /// The handler is async void because it handles an event. The delay keeps the UI thread
        /// free, and Close then raises Closed.
        /// </summary>
        private async void SplashScreen_Loaded(object sender, RoutedEventArgs e)
        {
            await Task.Delay(ShowTime);
            Close();
        }

        /// <summary>
        /// Publishing from Closed sends the message however the window closes, including when the
        /// user closes it before the delay ends. The constructor's args ride along unchanged.
        /// </summary>
        private async void SplashScreen_Closed(object sender, EventArgs e)
        {
            await _eventAggregator.PublishOnUIThreadAsync(new SplashScreenClosedEventArgs(_args));
        }
    }

    /// <summary>
    /// Carries the start arguments, unchanged, to whoever handles the published message.
    /// </summary>
    public class SplashScreenClosedEventArgs : EventArgs
    {
        public SplashScreenClosedEventArgs(string[] args)
        {
            Args = args;
        }

        public string[] Args { get; }
    }
}
