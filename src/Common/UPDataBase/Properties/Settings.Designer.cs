namespace UPDataBase.Properties {
    
    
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
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www." +
            "w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n " +
            " <string>donr</string>\r\n  <string>pspath</string>\r\n  <string>slavenr</string>\r" +
            "\n  <string>dpslot</string>\r\n  <string>busnr</string>\r\n</ArrayOfString>")]
        [global::System.Configuration.SettingsProviderAttribute(typeof(global::UpControlLib.UPSettingProvider))]
        [global::System.Configuration.SettingsDescriptionAttribute("enthält alle gültigen Eigenschaften, die bei DO-Variablen zulässig sind")]
        public global::System.Collections.Specialized.StringCollection DOVarProperties {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["DOVarProperties"]));
            }
        }
    }
}
