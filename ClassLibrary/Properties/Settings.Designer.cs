namespace ClassLibrary.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=172.16.1.205\\SQLEXPRESS;Initial Catalog=TORRORO_log_brameren;Persist Se" +
            "curity Info=True;User ID=sa;Password=<password>")]
        public string TORRORO_log_bramerenConnectionString {
            get {
                return ((string)(this["TORRORO_log_bramerenConnectionString"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=172.16.1.205\\SQLEXPRESS;Initial Catalog=TORRORO_sys_brameren;Persist Se" +
            "curity Info=True;User ID=sa")]
        public string TORRORO_sys_bramerenConnectionString {
            get {
                return ((string)(this["TORRORO_sys_bramerenConnectionString"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=172.16.1.205\\SQLEXPRESS;Initial Catalog=TORRORO_sys_brameren;User ID=" +
            "sa")]
        public string TORRORO_sys_bramerenConnectionString1 {
            get {
                return ((string)(this["TORRORO_sys_bramerenConnectionString1"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=db-server.example\\SQLEXPRESS;Initial Catalog=TORRORO_sys_brameren;User" +
            " ID=sa")]
        public string TORRORO_sys_bramerenConnectionString2 {
            get {
                return ((string)(this["TORRORO_sys_bramerenConnectionString2"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=172.16.2.5\\SQLEXPRESS;Initial Catalog=LORMETRO5Web_sys;User ID=sa")]
        public string LORMETRO5Web_sysConnectionString {
            get {
                return ((string)(this["LORMETRO5Web_sysConnectionString"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=172.16.1.205\\SQLEXPRESS;Initial Catalog=TORRORO_Sys_test5;User ID=sa")]
        public string TORRORO_Sys_test5ConnectionString {
            get {
                return ((string)(this["TORRORO_Sys_test5ConnectionString"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=172.16.1.205\\sqlexpress;Initial Catalog=TORRORO_Sys_test10;User ID=sa" +
            "")]
        public string TORRORO_Sys_test10ConnectionString {
            get {
                return ((string)(this["TORRORO_Sys_test10ConnectionString"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=172.16.1.205\\SQLEXPRESS;Initial Catalog=TORRORO_Sys30;User ID=sa")]
        public string TORRORO_Sys30ConnectionString {
            get {
                return ((string)(this["TORRORO_Sys30ConnectionString"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=172.16.1.205\\SQLEXPRESS;Initial Catalog=TORRORO_Sys30;User ID=sa;Passwo" +
            "rd=<password>")]
        public string TORRORO_Sys30ConnectionString1 {
            get {
                return ((string)(this["TORRORO_Sys30ConnectionString1"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=172.16.1.205\\sqlexpress;Initial Catalog=torroro_sys_test10;User ID=sa" +
            "")]
        public string torroro_sys_test10ConnectionString1 {
            get {
                return ((string)(this["torroro_sys_test10ConnectionString1"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=127.0.0.1\\Almerix;Initial Catalog=TORRORO_Sys;User ID=sa;Password=<pa" +
            "ssword>")]
        public string TORRORO_SysConnectionString {
            get {
                return ((string)(this["TORRORO_SysConnectionString"]));
            }
        }
    }
}
