namespace FennoNo.EasyConfig
{
    public partial class App : System.Windows.Application
    {
        public App()
        {
            InitializeComponent();
        }
    }
}
