/*
 * Exposes ProgressBar's ProgressColor under the name BarColor.
 */
using Xamarin.Forms;

namespace TabbedApp
{
    public class ColorProgressBar : ProgressBar
    {
        public Color BarColor { get => ProgressColor; set => ProgressColor = value; }
    }
}
