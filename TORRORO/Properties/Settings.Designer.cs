namespace TORRORO.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=db-server.example\\SQLEXPRESS;Initial Catalog=TORRORO_log_GT;Integrated S" +
            "ecurity=False;Persist Security Info=True;User ID=sa;Encrypt=True;TrustServerCert" +
            "ificate=True")]
        public string TORRORO_log_GTConnectionString {
            get {
                return ((string)(this["TORRORO_log_GTConnectionString"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=db-server.example\\SQLEXPRESS;Initial Catalog=TORRORO_log_GT;Integrated S" +
            "ecurity=False;Persist Security Info=True;User ID=sa;Encrypt=True;TrustServerCert" +
            "ificate=True")]
        public string TORRORO_log_GTConnectionString1 {
            get {
                return ((string)(this["TORRORO_log_GTConnectionString1"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TORRORO_sys_GTConnectionString {
            get {
                return ((string)(this["TORRORO_sys_GTConnectionString"]));
            }
            set {
                this["TORRORO_sys_GTConnectionString"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=172.16.1.205;Initial Catalog=TORRORO_sys_GT;Persist Security Info=True;" +
            "User ID=sa;Encrypt=True;TrustServerCertificate=True")]
        public string TORRORO_sys_GTConnectionString1 {
            get {
                return ((string)(this["TORRORO_sys_GTConnectionString1"]));
            }
        }
    }
}
