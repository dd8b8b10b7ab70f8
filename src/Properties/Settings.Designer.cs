namespace Net.PelbeVio.SoundBoard.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleF" +
        "ileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Basics")]
        public string Label_RootDir {
            get {
                return ((string)(this["Label_RootDir"]));
            }
            set {
                this["Label_RootDir"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200, 100")]
        public global::System.Drawing.Size Button_Size {
            get {
                return ((global::System.Drawing.Size)(this["Button_Size"]));
            }
            set {
                this["Button_Size"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Showcard Gothic, 12pt")]
        public global::System.Drawing.Font Button_Font {
            get {
                return ((global::System.Drawing.Font)(this["Button_Font"]));
            }
            set {
                this["Button_Font"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool App_ConfirmClose {
            get {
                return ((bool)(this["App_ConfirmClose"]));
            }
            set {
                this["App_ConfirmClose"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ReWrite_Underscores {
            get {
                return ((bool)(this["ReWrite_Underscores"]));
            }
            set {
                this["ReWrite_Underscores"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ReWrite_ByCapitalLetter {
            get {
                return ((bool)(this["ReWrite_ByCapitalLetter"]));
            }
            set {
                this["ReWrite_ByCapitalLetter"] = value;
            }
        }
    }
}
