namespace ImageDivider.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("c:\\")]
        public string SaveFolder {
            get {
                return ((string)(this["SaveFolder"]));
            }
            set {
                this["SaveFolder"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UseZeroSuffix {
            get {
                return ((bool)(this["UseZeroSuffix"]));
            }
            set {
                this["UseZeroSuffix"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        public decimal ZeroSuffixCount {
            get {
                return ((decimal)(this["ZeroSuffixCount"]));
            }
            set {
                this["ZeroSuffixCount"] = value;
            }
        }

        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public decimal StartNumber
        {
            get
            {
                return (decimal)(this["StartNumber"]);
            }
            set
            {
                this["StartNumber"] = value;
            }
        }
        [global::System.Configuration.DefaultSettingValueAttribute("40")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public decimal Quality
        {
            get
            {
                return (decimal)(this["Quality"]);
            }
            set
            {
                this["Quality"] = value;
            }
        }
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool UseResize
        {
            get
            {
                return (bool)(this["UseResize"]);
            }
            set
            {
                this["UseResize"] = value;
            }
        }
        [global::System.Configuration.DefaultSettingValueAttribute("272")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ResizeHeight
        {
            get
            {
                return (string)(this["ResizeHeight"]);
            }
            set
            {
                this["ResizeHeight"] = value;
            }
        }
        [global::System.Configuration.DefaultSettingValueAttribute("480")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ResizeWidth
        {
            get
            {
                return (string)(this["ResizeWidth"]);
            }
            set
            {
                this["ResizeWidth"] = value;
            }
        }
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool DivideVertical
        {
            get
            {
                return (bool)(this["DivideVertical"]);
            }
            set
            {
                this["DivideVertical"] = value;
            }
        }
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool DivideHorizontal
        {
            get
            {
                return (bool)(this["DivideHorizontal"]);
            }
            set
            {
                this["DivideHorizontal"] = value;
            }
        }
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool DivideNone
        {
            get
            {
                return (bool)(this["DivideNone"]);
            }
            set
            {
                this["DivideNone"] = value;
            }
        }
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int RotateType
        {
            get
            {
                return (int)(this["RotateType"]);
            }
            set
            {
                this["RotateType"] = value;
            }
        }
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int DivideType
        {
            get
            {
                return (int)(this["DivideType"]);
            }
            set
            {
                this["DivideType"] = value;
            }
        }
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ChangeFileName
        {
            get
            {
                return (bool)(this["ChangeFileName"]);
            }
            set
            {
                this["ChangeFileName"] = value;
            }
        }
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool UseSort
        {
            get
            {
                return (bool)(this["UseSort"]);
            }
            set
            {
                this["UseSort"] = value;
            }
        }
    }
}
