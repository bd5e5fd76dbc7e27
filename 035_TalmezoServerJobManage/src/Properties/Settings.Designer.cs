 namespace Talmezo.Server.JobManage.Properties {
     
     
     [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
     [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
     internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
         
         private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
         
         public static Settings Default {
             get {
                 return defaultInstance;
             }
         }
         
         [global::System.Configuration.ApplicationScopedSettingAttribute()]
         [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
         [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
         [global::System.Configuration.DefaultSettingValueAttribute("Data Source=.\\SQLEXPRESS;AttachDbFilename=C:\\Workspace\\devuser_ws01\\Pro" +
             "jects\\Windows\\PolicyManager\\Development\\SpoolerServer\\1.0\\Build\\Debug\\kmspdb.m" +
             "df;Integrated Security=True;Connect Timeout=30;User Instance=True")]
         public string kmspdbConnectionString {
             get {
                 return ((string)(this["kmspdbConnectionString"]));
             }
         }
         
         [global::System.Configuration.ApplicationScopedSettingAttribute()]
         [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
         [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
         [global::System.Configuration.DefaultSettingValueAttribute("Data Source=dbhost.example\\SQLEXPRESS;Initial Catalog=Talmezo;Integrated Security=True")]
         public string TalmezoConnectionString {
             get {
                 return ((string)(this["TalmezoConnectionString"]));
             }
         }
         
         [global::System.Configuration.ApplicationScopedSettingAttribute()]
         [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
         [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
         [global::System.Configuration.DefaultSettingValueAttribute("Data Source=.\\SQLEXPRESS;AttachDbFilename=|DataDirectory|\\Talmezo.mdf;Integrated Secu" +
             "rity=True;Connect Timeout=30;User Instance=True")]
         public string TalmezoConnectionString1 {
             get {
                 return ((string)(this["TalmezoConnectionString1"]));
             }
         }
     }
 }
