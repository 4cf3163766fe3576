/*
 * Holds one tab's appearance and state: normal and selected colours as strings, font sizes and
 * attributes, a height and a selected flag, none of which this type applies itself.
 */
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace TabbedApp {
    public class ecTab {
        public string Text { get; set; }
        public string TextColor { get; set; }
        public double FontSize { get; set; } 
        public string LineColor { get; set; }
        public string SelectedTextColor { get; set; }
        public string SelectedLineColor { get; set; }
        public string SelectedBgColor { get; set; }
        public string BgColor { get; set; }
        public double SelectedFontSize { get; set; }
        /// <summary>
        /// A public field, while its selected counterpart below is a property.
        /// </summary>
        public Enums.CMSFontAttributes FontAttributes;
        public Enums.CMSFontAttributes SelectedFontAttributes { get; set; }
        public string OnUrlComm { get; set; }
        public double TabHeight { get; set; }
        public bool IsSelected { get; set; }
    }
}
