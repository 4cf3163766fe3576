using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Android.Widget;
using LoginModule;
using LoginModule.Droid;
using LoginModule.Droid.CustomControls.Button;
using Logintemp.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Button = Xamarin.Forms.Button;
using ButtonRenderer = Xamarin.Forms.Platform.Android.ButtonRenderer;
using Color = Xamarin.Forms.Color;
using Math = System.Math;

namespace LoginModule.Droid
{
    public class CustomButtonRenderer : ButtonRenderer
    {
        public CustomButtonRenderer(Context context) : base(context)
        {
        }
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            // The overlay is added only after the base layout has run, so it sits above the native
            // button and fills it via MatchParent.
            base.OnLayout(changed, l, t, r, b);
            if (Element.BorderWidth > 0)
            {
                GradientDrawable border = new GradientDrawable();
                border.SetColor(Element.BackgroundColor.ToAndroid());
                // BorderRadius goes through unscaled while the stroke width below is multiplied by
                // the context scale, so on a 3x screen a radius of 10 stays 10 pixels.
                border.SetCornerRadius((float) Element.BorderRadius);
                // Ceiling keeps a fractional width visible: BorderWidth 1.2 at scale 2 gives 2.4,
                // drawn as 3 pixels.
                int width = (int)Math.Ceiling(Element.BorderWidth * this.Context.Scale());
                border.SetStroke(width, Element.BorderColor.ToAndroid());
                // OnLayout can run many times, and each run with a positive BorderWidth adds
                // another bordered view.
                AddView(new Android.Views.View(Context)
                {
                    Background = border,
                    LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent)
                });
            }
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
        {
            base.OnElementChanged(e);
            CustomButton customRendererButton = e.NewElement as CustomButton;
            // Control is used here before the null check below, and the handler is attached on
            // every element change.
            Control.Touch += (sender, args) =>
            {
                // Only Down swaps the colour; it requires a CustomButton with a
                // DisabledBackgroundColor value.
                if (args.Event.Action == MotionEventActions.Down) { customRendererButton.BackgroundColor = customRendererButton.DisabledBackgroundColor.Value; }
            };
            if (Control != null)
            {
                customRendererButton.TextColor = Color.Yellow;
                customRendererButton.BackgroundColor = Color.Transparent;
                Control.SetBackgroundColor(Android.Graphics.Color.Orange);
            }
        }
    }
}
