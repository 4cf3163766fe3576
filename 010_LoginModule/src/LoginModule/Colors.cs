/*
 * Static palette of Color values, each parsed once from a hex string. LoginPage reads Gray,
 * LightGray, LightLightGray and BackgroundGray from it. The fields are not readonly, so an
 * assignment anywhere changes every later read.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LoginModule
{
    public static class Colors{
        public static Color DarkText = Color.FromHex("#2C2C2C");
        public static Color Gray = Color.FromHex("#9F9FA6");
        public static Color Pink = Color.FromHex("#DE3D95");
        public static Color LightGray = Color.FromHex("#CCCCD0");
        public static Color LightLightGray = Color.FromHex("#E5E5E5");
        public static Color BackgroundGray = Color.FromHex("#F3F4F5");
        public static Color Blue = Color.FromHex("#308DF3");
        public static Color Green = Color.FromHex("#0400d2");
        public static Color DisabledButtonBackground = Color.FromHex("#E0E0E1");
        public static Color DisabledButtonText = Color.FromHex("#BFBFBF");
    }
}
