/*
 * Gives a CustomEntry a rounded, stroked GradientDrawable as its native background when the
 * element is attached, and makes the container's solid colour transparent so only the drawable
 * shows.
 */
using Android.Content;
using Android.Graphics.Drawables;
using LoginModule;
using Masked.Android.Controls;
using Xamarin.Forms.Platform.Android;
using Logintemp.Droid;
using Xamarin.Forms;

[assembly: ExportRenderer(typeof(CustomEntry), typeof(CustomEntryRenderer))]
namespace Logintemp.Droid
{
	public class CustomEntryRenderer : MyEntryRenderer
	{
		public CustomEntryRenderer(Context context) : base(context)
		{
		}


		protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
		{
			base.OnElementChanged(e);

			var fancyElement = Element as CustomEntry;
			if (fancyElement == null) return;

			// The container's ColorDrawable is made transparent rather than removed.
			var background = (ColorDrawable)ViewGroup.Background;
			if (background != null)
			{
				background.Color = Color.Transparent.ToAndroid();
			}

			var gradientBackground = new GradientDrawable();
#pragma warning disable CS0618 // Type or member is obsolete
			gradientBackground.SetColor(fancyElement.BackgroundColor.ToAndroid());
#pragma warning restore CS0618 // Type or member is obsolete
			gradientBackground.SetCornerRadius((float)fancyElement.CornerRadius);
			// Width is converted to pixels with the Scale extension and rounded up, e.g. 2 at
			// density 3 gives 6.
			var border = (int)System.Math.Ceiling(fancyElement.BorderWidth * this.Context.Scale());

			gradientBackground.SetStroke(border, fancyElement.BorderColor.ToAndroid());

			Control.Background = gradientBackground;

         }
	}
}
