/*
 * Draws RoundedBoxView elements on Android as a filled rounded rectangle with a rounded outline,
 * in place of the default box drawing.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Android.OS;
using TabbedApp;
using TabbedApp.Android;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(RoundedBoxView), typeof(RoundedBoxViewRenderer))]

namespace TabbedApp.Android
{
    public class RoundedBoxViewRenderer : BoxRenderer
    {
        public RoundedBoxViewRenderer()
        {
            // Android skips Draw for views flagged as not drawing, so clearing the flag lets the
            // override below run.
            SetWillNotDraw(false);
        }

        public override void Draw(global::Android.Graphics.Canvas canvas)
        {
            var roundedBoxView = (RoundedBoxView)Element;

            var rect = new global::Android.Graphics.Rect();
            GetDrawingRect(rect);

            var deflatedRect = new global::Android.Graphics.Rect(rect);
            // Inset shrinks each side by the stroke thickness. A 100 by 50 rect with thickness 4
            // becomes 92 by 42, so the fill sits inside the outline.
            deflatedRect.Inset(roundedBoxView.StrokeThickness, roundedBoxView.StrokeThickness);

            var paint = new global::Android.Graphics.Paint
            {
                Color = roundedBoxView.Color.ToAndroid(),
                AntiAlias = true
            };

            canvas.DrawRoundRect(new RectF(deflatedRect), roundedBoxView.CornerRadius, roundedBoxView.CornerRadius, paint);

            paint.Color = roundedBoxView.StrokeColor.ToAndroid();
            paint.StrokeWidth = roundedBoxView.StrokeThickness;
            paint.SetStyle(global::Android.Graphics.Paint.Style.Stroke);
            // The outline uses the full drawing rect with the same corner radius. It is drawn
            // after the fill so that it lies on top.
            canvas.DrawRoundRect(new RectF(rect), roundedBoxView.CornerRadius, roundedBoxView.CornerRadius, paint);
        }
    }
}
