// Stand-in for the drawing and state members of Android's views that the app's renderers use: Draw runs OnDraw, then
// DispatchDraw, which draws the children of a view group; the values keep what is set on them; FindViewById<T> is
// FindViewById cast.
using Android.Graphics;

namespace Android.Views
{
	public partial class View
	{
		public bool Focusable { get; set; } = true;
		public float Elevation { get; set; }
		public bool VerticalScrollBarEnabled { get; set; } = true;
		public bool WillNotDraw { get; private set; }

		public Content.Res.Resources Resources => Context.Resources;

		public void SetWillNotDraw (bool willNotDraw) => WillNotDraw = willNotDraw;

		public T FindViewById<T> (int id) where T : View => (T) FindViewById (id);

		public void GetDrawingRect (Rect outRect) => outRect.Left = outRect.Top = outRect.Right = outRect.Bottom = 0;

		public virtual void Draw (Canvas canvas)
		{
			OnDraw (canvas);
			DispatchDraw (canvas);
		}

		protected virtual void OnDraw (Canvas canvas) { }

		protected virtual void DispatchDraw (Canvas canvas) { }
	}

	public partial class ViewGroup
	{
		protected override void DispatchDraw (Canvas canvas)
		{
			foreach (var child in children)
				child.Draw (canvas);
		}

		public virtual void ChildDrawableStateChanged (View child) { }
	}
}

namespace Android.Text.Method
{
	public interface ITransformationMethod { }
}

namespace Android.Widget
{
	public partial class TextView
	{
		public Android.Text.Method.ITransformationMethod TransformationMethod { get; set; }
		public bool ShowSoftInputOnFocus { get; set; } = true;
	}

	public partial class ListView
	{
		public Android.Graphics.Drawables.Drawable Divider { get; set; }
		public int DividerHeight { get; set; }
	}
}
