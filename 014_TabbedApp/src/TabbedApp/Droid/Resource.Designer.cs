namespace TabbedApp.Droid {
    
    
    /// <summary>
    ///  Class containing all references to resources in assembly
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
    public partial class Resource {
        public partial class Drawable {
            
            // aapt resource value: 0x7f020000
            public const int Icon = 2130837504;
            
            static Drawable() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Drawable() {
            }
        }
        
        public partial class Id {
            
            // aapt resource value: 0x7f080000
            public const int btn_Cancel = 2131230720;
            
            // aapt resource value: 0x7f080001
            public const int lbl_Title = 2131230721;
            
            // aapt resource value: 0x7f080002
            public const int lv_Menu = 2131230722;
            
            static Id() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Id() {
            }
        }
        
        public partial class Layout {
            
            // aapt resource value: 0x7f030000
            public const int Menu = 2130903040;
            
            // aapt resource value: 0x7f030001
            public const int Simple_List_Item = 2130903041;
            
            static Layout() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Layout() {
            }
        }
        
        public partial class Style {
            static Style() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Style() {
            }
        }
        
        public partial class Xml {
            // aapt resource value: 0x7f070000
            public const int file_paths = 2131165184;
            
            static Xml() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Xml() {
            }
        }
    }
}
