// Stand-in for what the Forms renderers use of Android.Graphics (Color, drawables), Android.Animation, Android.Util,
// Android.OS.Build and Context.Resources: values that keep what is set on them; the device is an API 28 phone of
// density 1.
using Android.Util;

namespace Android.Graphics
{
	public partial struct Color
	{
		public Color (int r, int g, int b, int a)
		{
			R = (byte) r;
			G = (byte) g;
			B = (byte) b;
			A = (byte) a;
		}

		public byte R { get; }
		public byte G { get; }
		public byte B { get; }
		public byte A { get; }

		public static Color Transparent => new Color (0, 0, 0, 0);
		public static Color White => new Color (255, 255, 255, 255);
		public static Color Orange => new Color (255, 165, 0, 255);
	}
}

namespace Android.Graphics.Drawables
{
	public partial class Drawable : Java.Lang.Object { }

	public partial class ColorDrawable : Drawable
	{
		public Color Color { get; set; }
	}

	public partial class GradientDrawable : Drawable
	{
		public Color Color { get; private set; }
		public float CornerRadius { get; private set; }
		public int StrokeWidth { get; private set; }
		public Color StrokeColor { get; private set; }

		public void SetColor (Color color) => Color = color;
		public void SetCornerRadius (float radius) => CornerRadius = radius;

		public void SetStroke (int width, Color color)
		{
			StrokeWidth = width;
			StrokeColor = color;
		}
	}
}

namespace Android.Animation
{
	public partial class StateListAnimator : Java.Lang.Object { }
}

namespace Android.Util
{
	public interface IAttributeSet { }

	public partial class DisplayMetrics : Java.Lang.Object
	{
		/// <summary>
		/// Each Resources gets its own DisplayMetrics starting at these values, so changing Density
		/// through one context leaves another at 1; on Android, all contexts report the same device
		/// metrics.
		/// </summary>
		public float Density { get; set; } = 1;
		public int WidthPixels { get; set; } = 1080;
		public int HeightPixels { get; set; } = 1920;
	}
}

namespace Android.Content.Res
{
	public partial class Resources : Java.Lang.Object
	{
		public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics ();
	}
}

namespace Android.Content
{
	public abstract partial class Context
	{
		public virtual Res.Resources Resources { get; } = new Res.Resources ();
	}
}

namespace Android.OS
{
	public enum BuildVersionCodes { Lollipop = 21, P = 28 }

	public static partial class Build
	{
		public static partial class VERSION
		{
			public static BuildVersionCodes SdkInt => BuildVersionCodes.P;
		}
	}
}
