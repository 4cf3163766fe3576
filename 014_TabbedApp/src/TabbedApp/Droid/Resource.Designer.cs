namespace TabbedApp.Droid {
    
    
    /// <summary>
    ///  Class containing all references to resources in assembly
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
    public partial class Resource {
        public partial class Drawable {
            
            // aapt resource value: 0x7f020000
            public const int Icon = 2130837504;
            
            // aapt resource value: 0x7f020001
            public const int icon_gcoding = 2130837505;
            
            // aapt resource value: 0x7f020002
            public const int tab1 = 2130837506;
            
            // aapt resource value: 0x7f020003
            public const int tab1s = 2130837507;
            
            // aapt resource value: 0x7f020004
            public const int tab2 = 2130837508;
            
            // aapt resource value: 0x7f020005
            public const int tab2s = 2130837509;
            
            // aapt resource value: 0x7f020006
            public const int tab3 = 2130837510;
            
            // aapt resource value: 0x7f020007
            public const int tab3s = 2130837511;
            
            // aapt resource value: 0x7f020008
            public const int tab4 = 2130837512;
            
            // aapt resource value: 0x7f020009
            public const int tab4s = 2130837513;
            
            // aapt resource value: 0x7f02000a
            public const int tab5 = 2130837514;
            
            // aapt resource value: 0x7f02000b
            public const int tab5s = 2130837515;
            
            // aapt resource value: 0x7f02000c
            public const int PHProfile = 2130837516;
            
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
            
            // aapt resource value: 0x7f080003
            public const int htab_tabs = 2131230723;
            
            // aapt resource value: 0x7f080004
            public const int ic_badge = 2131230724;
            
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
            
            // aapt resource value: 0x7f030002
            public const int Tabbar = 2130903042;
            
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
