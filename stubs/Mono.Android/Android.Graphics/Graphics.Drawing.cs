// Stand-in for the drawing parts of Android.Graphics that the app's renderers use (Canvas, Paint, Rect, RectF, layer
// and shape drawables, Color.ParseColor/Argb). This host has no screen: a canvas draws nothing; the other values keep
// what is set on them.
using System.Globalization;
using System.Linq;

namespace Android.Graphics
{
	public partial struct Color
	{
		public static Color Red => new Color (255, 0, 0, 255);

		public static Color Argb (int alpha, int red, int green, int blue) => new Color (red, green, blue, alpha);

		/// <summary>
		/// #RRGGBB or #AARRGGBB.
		/// </summary>
		public static Color ParseColor (string colorString)
		{
			uint argb = uint.Parse (colorString.TrimStart ('#'), NumberStyles.HexNumber);
			if (colorString.Length == 7)
				argb |= 0xff000000;
			return Argb ((int) (argb >> 24), (int) (argb >> 16) & 0xff, (int) (argb >> 8) & 0xff, (int) argb & 0xff);
		}
	}

	public partial class Rect : Java.Lang.Object
	{
		public int Left, Top, Right, Bottom;

		public Rect () { }

		public Rect (Rect r)
		{
			Left = r.Left;
			Top = r.Top;
			Right = r.Right;
			Bottom = r.Bottom;
		}

		public int Height () => Bottom - Top;

		public void Inset (int dx, int dy)
		{
			Left += dx;
			Top += dy;
			Right -= dx;
			Bottom -= dy;
		}
	}

	public partial class RectF : Java.Lang.Object
	{
		public float Left, Top, Right, Bottom;

		public RectF (Rect r)
		{
			Left = r.Left;
			Top = r.Top;
			Right = r.Right;
			Bottom = r.Bottom;
		}
	}

	public partial class Paint : Java.Lang.Object
	{
		public Color Color { get; set; }
		public bool AntiAlias { get; set; }
		public float StrokeWidth { get; set; }
		public float TextSize { get; set; }
		public Align TextAlign { get; set; }
		public Style PaintStyle { get; private set; } = Style.Fill;

		public void SetStyle (Style style) => PaintStyle = style;

		public sealed partial class Style : Java.Lang.Object
		{
			public static readonly Style Fill = new Style (), Stroke = new Style ();
		}

		public sealed partial class Align : Java.Lang.Object
		{
			public static readonly Align Left = new Align (), Center = new Align ();
		}
	}

	public partial class Canvas : Java.Lang.Object
	{
		public void DrawRoundRect (RectF rect, float rx, float ry, Paint paint) { }
		public void DrawCircle (float cx, float cy, float radius, Paint paint) { }
		public void DrawText (string text, float x, float y, Paint paint) { }
	}
}

namespace Android.Graphics.Drawables
{
	public enum ShapeType { Rectangle = 0, Oval = 1 }

	public partial class Drawable
	{
		public Rect Bounds { get; set; } = new Rect ();

		public virtual void Draw (Canvas canvas) { }
		public virtual void InvalidateSelf () { }
	}

	public partial class GradientDrawable
	{
		public ShapeType Shape { get; private set; }

		public void SetShape (ShapeType shape) => Shape = shape;
	}

	/// <summary>
	/// Drawables drawn one over the other; a layer can be given an id to find it by.
	/// </summary>
	public partial class LayerDrawable : Drawable
	{
		readonly Drawable [] layers;
		readonly int [] ids;

		public LayerDrawable (Drawable [] layers)
		{
			this.layers = layers;
			ids = new int [layers.Length];
		}

		public void SetId (int index, int id) => ids [index] = id;

		public Drawable FindDrawableByLayerId (int id) => layers.Where ((layer, i) => ids [i] == id).FirstOrDefault ();
	}
}
