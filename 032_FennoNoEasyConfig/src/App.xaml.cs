namespace FennoNo.EasyConfig
{
    public partial class App : System.Windows.Application
    {
        public App()
        {
            InitializeComponent();
        }

        /// <summary>EasyConfig.exe: with a command on the command line it runs on the console, otherwise it shows its window.</summary>
        [System.STAThread]
        public static int Main(string[] args)
        {
            return new EasyConfig().Run(args, args.Length > 0);
        }
    }
}
