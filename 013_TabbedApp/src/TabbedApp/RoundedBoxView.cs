/*
 * Adds a bindable corner radius, outline thickness and outline colour to BoxView. Only the values
 * are declared here, and nothing in this class draws them.
 */
using Xamarin.Forms;

namespace TabbedApp
{
    /// <summary>
    /// A box of Color with rounded corners and an outline of StrokeColor, StrokeThickness pixels wide.
    /// </summary>
    public class RoundedBoxView : BoxView
    {
        /// <summary>
        /// 'new' hides BoxView's own CornerRadius members. This float property, default 0, is a
        /// separate value, and code that reads the base property through a BoxView reference does
        /// not see it.
        /// </summary>
        public static readonly new BindableProperty CornerRadiusProperty = BindableProperty.Create("CornerRadius", typeof(float), typeof(RoundedBoxView), 0f);
        public new float CornerRadius
        {
            get { return (float)GetValue(CornerRadiusProperty); }
            set { SetValue(CornerRadiusProperty, value); }
        }
        /// <summary>
        /// Defaults to 0, an outline of no width.
        /// </summary>
        public static readonly BindableProperty StrokeThicknessProperty = BindableProperty.Create("StrokeThickness", typeof(int), typeof(RoundedBoxView), 0);
        public int StrokeThickness
        {
            get { return (int)GetValue(StrokeThicknessProperty); }
            set { SetValue(StrokeThicknessProperty, value); }
        }
        /// <summary>
        /// Color.Default stays in use until a StrokeColor is set.
        /// </summary>
        public static readonly BindableProperty StrokeColorProperty = BindableProperty.Create("StrokeColor", typeof(Color), typeof(RoundedBoxView), Color.Default);
        public Color StrokeColor
        {
            get { return (Color)GetValue(StrokeColorProperty); }
            set { SetValue(StrokeColorProperty, value); }
        }
    }
}
