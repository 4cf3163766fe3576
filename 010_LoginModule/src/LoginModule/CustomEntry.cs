/*
 * Extends the MyEntry control with bindable border width, border color and corner radius, so each
 * can be set in code or bound like any other Xamarin.Forms property. Each CLR property only reads
 * or writes its BindableProperty store.
 */
using Masked.Controls;
using Xamarin.Forms;

namespace LoginModule
{
    public class CustomEntry : MyEntry
    {
        /// <summary>
        /// Defaults are a 0 border width, a Color.Gray border and a 0 corner radius; nothing in
        /// this class draws them, it only stores the values.
        /// </summary>
        public static readonly BindableProperty BorderWidthProperty =
            BindableProperty.Create("BorderWidth", typeof(float), typeof(CustomEntry), 0f);
        public float BorderWidth
        {
            get { return (float)GetValue(BorderWidthProperty); }
            set { SetValue(BorderWidthProperty, value); }
        }


        public static readonly BindableProperty BorderColorProperty =
            BindableProperty.Create("BorderColor", typeof(Color), typeof(CustomEntry), Color.Gray);
        public Color BorderColor
        {
            get { return (Color)GetValue(BorderColorProperty); }
            set { SetValue(BorderColorProperty, value); }
        }


        public static readonly BindableProperty CornerRadiusProperty =
            BindableProperty.Create("CornerRadius", typeof(int), typeof(CustomEntry), 0);
        public int CornerRadius
        {
            get { return (int)GetValue(CornerRadiusProperty); }
            set { SetValue(CornerRadiusProperty, value); }
        }
    }
}
