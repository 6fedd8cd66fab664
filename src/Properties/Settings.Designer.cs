namespace MeasureUnits.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Normal")]
        public global::System.Windows.Forms.FormWindowState fMeasureUnits_WindowState {
            get {
                return ((global::System.Windows.Forms.FormWindowState)(this["fMeasureUnits_WindowState"]));
            }
            set {
                this["fMeasureUnits_WindowState"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100, 100")]
        public global::System.Drawing.Point fMeasureUnits_Location {
            get {
                return ((global::System.Drawing.Point)(this["fMeasureUnits_Location"]));
            }
            set {
                this["fMeasureUnits_Location"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1000, 650")]
        public global::System.Drawing.Size fMeasureUnits_Size {
            get {
                return ((global::System.Drawing.Size)(this["fMeasureUnits_Size"]));
            }
            set {
                this["fMeasureUnits_Size"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("385")]
        public int ItemMeasureUnits_scc_MUs_SplitterPosition {
            get {
                return ((int)(this["ItemMeasureUnits_scc_MUs_SplitterPosition"]));
            }
            set {
                this["ItemMeasureUnits_scc_MUs_SplitterPosition"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ItemMeasureUnits_MuDescriptionVisible {
            get {
                return ((bool)(this["ItemMeasureUnits_MuDescriptionVisible"]));
            }
            set {
                this["ItemMeasureUnits_MuDescriptionVisible"] = value;
            }
        }
    }
}
