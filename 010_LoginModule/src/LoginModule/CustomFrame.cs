/*
 * Frame subclass that starts with no padding and no shadow and adds two bindable styling
 * properties, BorderWidth (default 1) and CornerRadius (default 4), which callers such as the
 * register page set per instance.
 */
using Xamarin.Forms;

namespace LoginModule
{
    public class CustomFrame : Frame
    {
        public CustomFrame() : base()
        {
            this.Padding = (Thickness)0;
            this.HasShadow = false;
        }
        /// <summary>
        /// The default is cast to float so that it matches the declared property type and the
        /// getter's unboxing cast to float succeeds.
        /// </summary>
        public static readonly BindableProperty BorderWidthProperty = BindableProperty.Create("BorderWidth", typeof(float), typeof(CustomFrame), (float)1);
        public float BorderWidth
        {
            get { return (float)GetValue(BorderWidthProperty); }
            set { SetValue(BorderWidthProperty, value); }
        }
        public static readonly BindableProperty CornerRadiusProperty = BindableProperty.Create("CornerRadius", typeof(int), typeof(CustomFrame), 4);
        public int CornerRadius
        {
            get { return (int)GetValue(CornerRadiusProperty); }
            set { SetValue(CornerRadiusProperty, value); }
        }
    }
}
