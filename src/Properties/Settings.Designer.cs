namespace AutoReply.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator"+
        "", "8.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("I\'m sorry but I may not reply to your message because I\'m currently away f" +
            "rom my computer.")]
        public string strAway {
            get {
                return ((string)(this["strAway"]));
            }
            set {
                this["strAway"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("I\'m sorry but I may not reply to your message because I\'m currently busy.")]
        public string strBusy {
            get {
                return ((string)(this["strBusy"]));
            }
            set {
                this["strBusy"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("I\'m currently away from my computer but I will be right back.")]
        public string strBrb {
            get {
                return ((string)(this["strBrb"]));
            }
            set {
                this["strBrb"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("I\'m sorry but I may not reply to your message because I\'m out to lunch.")]
        public string strOtl {
            get {
                return ((string)(this["strOtl"]));
            }
            set {
                this["strOtl"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("I\'m sorry but I may not reply to your message because I\'m currently on the ph" +
            "one.")]
        public string strOtp {
            get {
                return ((string)(this["strOtp"]));
            }
            set {
                this["strOtp"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool boolSingle {
            get {
                return ((bool)(this["boolSingle"]));
            }
            set {
                this["boolSingle"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool boolMulti {
            get {
                return ((bool)(this["boolMulti"]));
            }
            set {
                this["boolMulti"] = value;
            }
        }
    }
}
