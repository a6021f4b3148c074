/*
 * Holds one per-user string setting, Language, in a single shared settings object; values are read
 * and written by key through the ApplicationSettingsBase indexer.
 */
namespace NCConfigurationManager.Modules.Gui.Properties {
    using System.Configuration;
    using System.Diagnostics;
    
    
    /// <summary>
    ///   A strongly typed application settings class.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.7.0.0")]
    public sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the new instance so that indexer access from several threads is
        /// serialized; this one wrapped instance is what Default hands out.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Reads as "en" until a user value is stored; user scope lets each user save their own
        /// value.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("en")]
        public string Language {
            get {
                return ((string)(this["Language"]));
            }
            set {
                this["Language"] = value;
            }
        }
    }
}
