#pragma warning disable 1591

namespace OAuthHelper.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class RTB_Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static RTB_Settings defaultInstance = ((RTB_Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new RTB_Settings())));
        
        public static RTB_Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("https://oauth-test.example/oauth/v1/get_request_token")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string URL_REQUEST_TOKEN {
            get {
                return ((string)(this["URL_REQUEST_TOKEN"]));
            }
            set {
                this["URL_REQUEST_TOKEN"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("https://authmgr-lab.example/AuthMgr/Authorize")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string URL_AUTHORIZE_REQUEST {
            get {
                return ((string)(this["URL_AUTHORIZE_REQUEST"]));
            }
            set {
                this["URL_AUTHORIZE_REQUEST"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("https://oauth-test.example/oauth/v1/get_access_token")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string URL_ACCESS_TOKEN {
            get {
                return ((string)(this["URL_ACCESS_TOKEN"]));
            }
            set {
                this["URL_ACCESS_TOKEN"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("https://platform-host.example")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string IPP_HOST {
            get {
                return ((string)(this["IPP_HOST"]));
            }
            set {
                this["IPP_HOST"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("YOUR_APP_TOKEN")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string APP_TOKEN {
            get {
                return ((string)(this["APP_TOKEN"]));
            }
            set {
                this["APP_TOKEN"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CONSUMER_KEY {
            get {
                return ((string)(this["CONSUMER_KEY"]));
            }
            set {
                this["CONSUMER_KEY"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CONSUMER_SECRET {
            get {
                return ((string)(this["CONSUMER_SECRET"]));
            }
            set {
                this["CONSUMER_SECRET"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("YOUR_APP_TOKEN")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string PARENT_CONSUMER_KEY {
            get {
                return ((string)(this["PARENT_CONSUMER_KEY"]));
            }
            set {
                this["PARENT_CONSUMER_KEY"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ACCESS_TOKEN {
            get {
                return ((string)(this["ACCESS_TOKEN"]));
            }
            set {
                this["ACCESS_TOKEN"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ACCESS_TOKEN_SECRET {
            get {
                return ((string)(this["ACCESS_TOKEN_SECRET"]));
            }
            set {
                this["ACCESS_TOKEN_SECRET"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("https://oauth-test.example/oauth/v1/create_consumer?appToken=")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string URL_DYNAMIC_KEY {
            get {
                return ((string)(this["URL_DYNAMIC_KEY"]));
            }
            set {
                this["URL_DYNAMIC_KEY"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string VERIFIER_CODE {
            get {
                return ((string)(this["VERIFIER_CODE"]));
            }
            set {
                this["VERIFIER_CODE"] = value;
            }
        }
    }
}

#pragma warning restore 1591
