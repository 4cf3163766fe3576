/*
 * Draws a rounded, stroked border behind Xamarin.Forms buttons on Android and gives CustomButton
 * elements a pressed colour. OnElementChanged sets fixed text, element and native background
 * colours for a CustomButton and hooks the native touch event. OnControlTouch then changes the
 * element's BackgroundColor while a finger is down. OnLayout reads the element's BackgroundColor,
 * BorderRadius, BorderWidth and BorderColor on each layout pass and applies them to a single child
 * view kept in borderView.
 */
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
        /// <summary>
        /// Child view that carries the border drawable. It stays null until the first layout pass
        /// with a positive BorderWidth and is then reused.
        /// </summary>
        private Android.Views.View borderView;
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);
            // With a BorderWidth of 0 or less nothing is drawn, and any borderView added earlier
            // keeps its last background.
            if (Element.BorderWidth > 0)
            {
                // A new drawable is built on each pass, so changes to colour, radius or border
                // made between passes show on the next layout.
                GradientDrawable border = new GradientDrawable();
                border.SetColor(Element.BackgroundColor.ToAndroid());
                border.SetCornerRadius((float) Element.BorderRadius);
                // The stroke width in pixels is rounded up, so a fractional result never loses a
                // pixel: a BorderWidth of 1.5 with a factor of 2.5 gives 3.75, so the stroke is 4.
                int width = (int)Math.Ceiling(Element.BorderWidth * this.Context.Scale());
                border.SetStroke(width, Element.BorderColor.ToAndroid());
                // OnLayout can run many times; the bordered view is added once and its background
                // replaced on each run.
                if (borderView == null)
                {
                    borderView = new Android.Views.View(Context)
                    {
                        LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent)
                    };
                    AddView(borderView);
                }
                borderView.Background = border;
            }
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
        {
            base.OnElementChanged(e);
            CustomButton customRendererButton = e.NewElement as CustomButton;
            // The touch handler is detached first so that element changes do not stack it.
            if (Control != null)
            {
                Control.Touch -= OnControlTouch;
            }
            if (Control != null && customRendererButton != null)
            {
                Control.Touch += OnControlTouch;
                // These values overwrite whatever text and background colours the page set on the
                // element, each time a CustomButton is attached.
                customRendererButton.TextColor = Color.Yellow;
                customRendererButton.BackgroundColor = Color.Transparent;
                Control.SetBackgroundColor(Android.Graphics.Color.Orange);
            }
        }

        /// <summary>
        /// Colour saved on Down and restored on Up or Cancel. It is null when no swap is pending,
        /// so an Up with no matching swapped Down restores nothing.
        /// </summary>
        private Color? colorBeforeTouch;

        private void OnControlTouch(object sender, Android.Views.View.TouchEventArgs args)
        {
            // Leave the touch unhandled so the native click still fires.
            args.Handled = false;
            CustomButton button = Element as CustomButton;
            if (button == null) return;
            // Down swaps in DisabledBackgroundColor when set; Up or Cancel restores the previous colour.
            if (args.Event.Action == MotionEventActions.Down && button.DisabledBackgroundColor.HasValue)
            {
                colorBeforeTouch = button.BackgroundColor;
                button.BackgroundColor = button.DisabledBackgroundColor.Value;
            }
            else if ((args.Event.Action == MotionEventActions.Up || args.Event.Action == MotionEventActions.Cancel) && colorBeforeTouch.HasValue)
            {
                button.BackgroundColor = colorBeforeTouch.Value;
                colorBeforeTouch = null;
            }
        }
    }
}
