/*
 * Typed, per-user application settings backed by ApplicationSettingsBase. Each property reads and
 * writes the base indexer under a key equal to its own name, and falls back to its
 * DefaultSettingValue when nothing is stored. Values are persisted for the current user only when
 * Save is called. The OAuth helpers use this as their single shared store for endpoint URLs,
 * consumer credentials, the access token and the verifier.
 */
namespace OAuthHelper.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the instance so that property access is thread-safe. Every caller
        /// shares this one object through Default, so a value set anywhere is seen everywhere, even
        /// before it is saved.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Endpoint from which sessions built by CreateSession fetch request tokens.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://oauth.intuit.com/oauth/v1/get_request_token")]
        public string URL_REQUEST_TOKEN {
            get {
                // The cast assumes the stored value is a string, and the indexer key must match
                // the property name exactly.
                return ((string)(this["URL_REQUEST_TOKEN"]));
            }
            set {
                this["URL_REQUEST_TOKEN"] = value;
            }
        }
        
        /// <summary>
        /// Base of the user authorization page that the grant windows open for a request token.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://workplace.intuit.com/AuthMgr/Authorize")]
        public string URL_AUTHORIZE_REQUEST {
            get {
                return ((string)(this["URL_AUTHORIZE_REQUEST"]));
            }
            set {
                this["URL_AUTHORIZE_REQUEST"] = value;
            }
        }
        
        /// <summary>
        /// Endpoint used to exchange an authorized request token and its verifier for an access
        /// token.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://oauth.intuit.com/oauth/v1/get_access_token")]
        public string URL_ACCESS_TOKEN {
            get {
                return ((string)(this["URL_ACCESS_TOKEN"]));
            }
            set {
                this["URL_ACCESS_TOKEN"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("workplace.intuit.com")]
        public string IPP_HOST {
            get {
                return ((string)(this["IPP_HOST"]));
            }
            set {
                this["IPP_HOST"] = value;
            }
        }
        
        /// <summary>
        /// Read by OAuthData.AppToken.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("YOUR_APP_TOKEN")]
        public string APP_TOKEN {
            get {
                return ((string)(this["APP_TOKEN"]));
            }
            set {
                this["APP_TOKEN"] = value;
            }
        }
        
        /// <summary>
        /// Empty by default. OAuthLib.GetAccessToken treats an empty value as the cue to fetch a
        /// key from the parent key, which also fills CONSUMER_SECRET.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CONSUMER_KEY {
            get {
                return ((string)(this["CONSUMER_KEY"]));
            }
            set {
                this["CONSUMER_KEY"] = value;
            }
        }
        
        /// <summary>
        /// Cleared together with CONSUMER_KEY by DisposeOAuthSettings, and used with it to sign
        /// every request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CONSUMER_SECRET {
            get {
                return ((string)(this["CONSUMER_SECRET"]));
            }
            set {
                this["CONSUMER_SECRET"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("YOUR_APP_TOKEN")]
        public string PARENT_CONSUMER_KEY {
            get {
                return ((string)(this["PARENT_CONSUMER_KEY"]));
            }
            set {
                this["PARENT_CONSUMER_KEY"] = value;
            }
        }
        
        /// <summary>
        /// A non-empty value makes OAuthLib.GetAccessToken return true at once without contacting
        /// the server. Clearing it through DisposeOAuthSettings forces a new grant.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ACCESS_TOKEN {
            get {
                return ((string)(this["ACCESS_TOKEN"]));
            }
            set {
                this["ACCESS_TOKEN"] = value;
            }
        }
        
        /// <summary>
        /// Written together with ACCESS_TOKEN after a successful exchange; both are needed to sign
        /// requests.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ACCESS_TOKEN_SECRET {
            get {
                return ((string)(this["ACCESS_TOKEN_SECRET"]));
            }
            set {
                this["ACCESS_TOKEN_SECRET"] = value;
            }
        }
        
        /// <summary>
        /// The parent consumer key is appended directly to this value, so the value must keep
        /// ending with the query parameter name and '='.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://oauth.intuit.com/oauth/v1/create_consumer?appToken=")]
        public string URL_DYNAMIC_KEY {
            get {
                return ((string)(this["URL_DYNAMIC_KEY"]));
            }
            set {
                this["URL_DYNAMIC_KEY"] = value;
            }
        }
        
        /// <summary>
        /// Written after a successful token exchange or through OAuthLib.SetVerifierCode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string VERIFIER_CODE {
            // DisposeOAuthSettings resets this to an empty string.
            get {
                return ((string)(this["VERIFIER_CODE"]));
            }
            set {
                this["VERIFIER_CODE"] = value;
            }
        }
    }
}
