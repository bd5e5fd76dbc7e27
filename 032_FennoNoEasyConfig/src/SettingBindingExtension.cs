/*
 * Defines a WPF binding whose source is the application's default Settings object and whose mode
 * is two-way, so a bound control reads the setting and also writes changes back to it.
 */
using FennoNo.EasyConfig.Properties;
using System.Windows.Data;

namespace FennoNo.EasyConfig
{
    public class SettingBindingExtension : Binding
    {
        public SettingBindingExtension()
        {
            Initialize();
        }

        public SettingBindingExtension(string path)
            : base(path)
        {
            Initialize();
        }

        private void Initialize()
        {
            this.Source = Settings.Default;
            this.Mode = BindingMode.TwoWay;
        }
    }
}
