/*
 * Draws a CustomFrame as a rounded GradientDrawable set as the renderer's own background.
 * OnElementChanged builds the drawable with fill and corner radius, then calls UpdateStroke, which
 * reads it back from Background and sets the outline. OnElementPropertyChanged calls UpdateStroke
 * again only when OutlineColor or BorderWidth change.
 */
using System;
using System.ComponentModel;
using Android.Content;
using Android.Graphics.Drawables;
using LoginModule;
using Logintemp;
using Logintemp.Droid;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;
using Color = Xamarin.Forms.Color;
using Math = System.Math;

[assembly: ExportRenderer(typeof(CustomFrame), typeof(CustomFrameRenderer))]
namespace Logintemp.Droid
{
	public class CustomFrameRenderer : Xamarin.Forms.Platform.Android.ViewRenderer<CustomFrame, Android.Views.View>
    {
		protected override void OnElementChanged(ElementChangedEventArgs<CustomFrame> e)
		{
			base.OnElementChanged(e);

			var fancyElement = Element;
			if (fancyElement == null) return;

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

			// Must come before UpdateStroke, which finds the drawable through Background.
			Background = gradientBackground;

			UpdateStroke();

		}

		private void UpdateStroke()
		{
			var fancyElement = Element;
			if (fancyElement == null) return;
			var gradientBackground = Background as GradientDrawable;

			// Width in density-independent units times density, rounded up: 0.5 at density 2.75
			// gives 1.375, drawn as 2 pixels.
			var border = (int)Math.Ceiling(fancyElement.BorderWidth * Context.Resources.DisplayMetrics.Density);

            gradientBackground.SetStroke(border, fancyElement.OutlineColor.ToAndroid());
		}

		protected override void OnElementPropertyChanged(
			object sender,
			PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);
			if (Element == null) return;

			// Only these two properties feed the stroke; other changes go to the base renderer
			// alone.
			if (e.PropertyName == nameof(CustomFrame.OutlineColor)
				|| e.PropertyName == nameof(CustomFrame.BorderWidth))
			{
				UpdateStroke();
			}
		}

	}
}
