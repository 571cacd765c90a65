namespace SUSI_Power_Manager.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool isFromPowerSchemeCreated {
            get {
                return ((bool)(this["isFromPowerSchemeCreated"]));
            }
            set {
                this["isFromPowerSchemeCreated"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int nFormMainLocationX {
            get {
                return ((int)(this["nFormMainLocationX"]));
            }
            set {
                this["nFormMainLocationX"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int nFormMainLocationY {
            get {
                return ((int)(this["nFormMainLocationY"]));
            }
            set {
                this["nFormMainLocationY"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("After 1 minute")]
        public string SZ_IDLE_1_MIN {
            get {
                return ((string)(this["SZ_IDLE_1_MIN"]));
            }
            set {
                this["SZ_IDLE_1_MIN"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("After 2 minutes")]
        public string SZ_IDLE_2_MIN {
            get {
                return ((string)(this["SZ_IDLE_2_MIN"]));
            }
            set {
                this["SZ_IDLE_2_MIN"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("After 3 minutes")]
        public string SZ_IDLE_3_MIN {
            get {
                return ((string)(this["SZ_IDLE_3_MIN"]));
            }
            set {
                this["SZ_IDLE_3_MIN"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("After 5 minutes")]
        public string SZ_IDLE_5_MIN {
            get {
                return ((string)(this["SZ_IDLE_5_MIN"]));
            }
            set {
                this["SZ_IDLE_5_MIN"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("After 10 minutes")]
        public string SZ_IDLE_10_MIN {
            get {
                return ((string)(this["SZ_IDLE_10_MIN"]));
            }
            set {
                this["SZ_IDLE_10_MIN"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("After 15 minutes")]
        public string SZ_IDLE_15_MIN {
            get {
                return ((string)(this["SZ_IDLE_15_MIN"]));
            }
            set {
                this["SZ_IDLE_15_MIN"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("After 20 minutes")]
        public string SZ_IDLE_20_MIN {
            get {
                return ((string)(this["SZ_IDLE_20_MIN"]));
            }
            set {
                this["SZ_IDLE_20_MIN"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("After 25 minutes")]
        public string SZ_IDLE_25_MIN {
            get {
                return ((string)(this["SZ_IDLE_25_MIN"]));
            }
            set {
                this["SZ_IDLE_25_MIN"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("After 30 minutes")]
        public string SZ_IDLE_30_MIN {
            get {
                return ((string)(this["SZ_IDLE_30_MIN"]));
            }
            set {
                this["SZ_IDLE_30_MIN"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("After 45 minutes")]
        public string SZ_IDLE_45_MIN {
            get {
                return ((string)(this["SZ_IDLE_45_MIN"]));
            }
            set {
                this["SZ_IDLE_45_MIN"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("After 1 hour")]
        public string SZ_IDLE_1_HR {
            get {
                return ((string)(this["SZ_IDLE_1_HR"]));
            }
            set {
                this["SZ_IDLE_1_HR"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("After 2 hours")]
        public string SZ_IDLE_2_HR {
            get {
                return ((string)(this["SZ_IDLE_2_HR"]));
            }
            set {
                this["SZ_IDLE_2_HR"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("After 3 hours")]
        public string SZ_IDLE_3_HR {
            get {
                return ((string)(this["SZ_IDLE_3_HR"]));
            }
            set {
                this["SZ_IDLE_3_HR"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("After 4 hours")]
        public string SZ_IDLE_4_HR {
            get {
                return ((string)(this["SZ_IDLE_4_HR"]));
            }
            set {
                this["SZ_IDLE_4_HR"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("After 5 hours")]
        public string SZ_IDLE_5_HR {
            get {
                return ((string)(this["SZ_IDLE_5_HR"]));
            }
            set {
                this["SZ_IDLE_5_HR"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Never")]
        public string SZ_IDLE_NEVER {
            get {
                return ((string)(this["SZ_IDLE_NEVER"]));
            }
            set {
                this["SZ_IDLE_NEVER"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint uiNumProfile {
            get {
                return ((uint)(this["uiNumProfile"]));
            }
            set {
                this["uiNumProfile"] = value;
            }
        }
    }
}
