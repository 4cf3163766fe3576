/*
 * Draws the button's border, corner rounding and fill with a GradientDrawable on an overlay child
 * view instead of the native border. OnElementChanged runs when a CustomButton is bound. It drops
 * the press animator for transparent buttons and copies Padding to the native control. OnLayout
 * then rebuilds the drawable on every pass with a positive border width.
 */
using System;
using Android.Content;
using Android.Widget;
using Android.Graphics.Drawables;
using LoginModule;
using Logintemp;
using Logintemp.Droid;
using Android.Util;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;

[assembly: ExportRenderer(typeof(CustomButton), typeof(CustomButtonRenderer))]
namespace Logintemp.Droid
{
    public class CustomButtonRenderer : Xamarin.Forms.Platform.Android.AppCompat.ButtonRenderer
    { 
        /// <summary>
        /// Overlay view that carries the bordered drawable; it is created on the first layout pass
        /// that has a border and reused after that, so AddView runs at most once.
        /// </summary>
        private Android.Views.View genericView;
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);

            // In order for shadow to be retaining on button, border must be GradientDrawable it's been said here: https://stackoverflow.com/a/40986221/3321932. So 
            // rather than using native property - custom one is created
            if (Element.BorderWidth > 0)
            {
                var shape = new GradientDrawable();
                shape.SetColor(Element.BackgroundColor.ToAndroid());
                shape.SetCornerRadius((float)Element.BorderRadius);
                // Border width is in density-independent units, so it is scaled by density and
                // rounded up: 1.5 at density 1.5 gives 2.25, drawn as 3 pixels, so any width above
                // zero gives at least one pixel.
                var border = (int)Math.Ceiling(Element.BorderWidth * this.Context.Resources.DisplayMetrics.Density);
                shape.SetStroke(border, Element.BorderColor.ToAndroid());

                if (genericView == null)
                {
                    genericView = new Android.Views.View(this.Context);
                    // The overlay fills the whole button so the stroke follows its bounds.
                    genericView.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent);
                    this.AddView(genericView);
                }
                genericView.Background = shape;
            }
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Button> e)
        {
            base.OnElementChanged(e);

            if (Element == null) return;

            // On API 21 and later the state list animator raises the button and its shadow on
            // press, which would show under a transparent background.
            if (Element.BackgroundColor == Color.Transparent && (int)global::Android.OS.Build.VERSION.SdkInt >= 21)
            {
                Control.StateListAnimator = null;
            }

            var customButton = Element as CustomButton;

            var padEle = customButton.Padding;
            // Padding is truncated to int and applied as raw pixels, with no density scaling.
            Control.SetPadding((int)padEle.Left, (int)padEle.Top, (int)padEle.Right, (int)padEle.Bottom);
        }
    }
}
