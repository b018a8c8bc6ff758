namespace clipexplorer.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Lang {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Lang() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("clipexplorer.Resources.Lang", typeof(Lang).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string ClearHistoryAsk {
            get {
                return ResourceManager.GetString("ClearHistoryAsk", resourceCulture);
            }
        }
        
        internal static string Control {
            get {
                return ResourceManager.GetString("Control", resourceCulture);
            }
        }
        
        internal static string MessageBoxCaption {
            get {
                return ResourceManager.GetString("MessageBoxCaption", resourceCulture);
            }
        }
        
        internal static string NewButtonName {
            get {
                return ResourceManager.GetString("NewButtonName", resourceCulture);
            }
        }
        
        internal static string RemoveAsk {
            get {
                return ResourceManager.GetString("RemoveAsk", resourceCulture);
            }
        }
        
        internal static string ResetToDefautAsk {
            get {
                return ResourceManager.GetString("ResetToDefautAsk", resourceCulture);
            }
        }
    }
}
