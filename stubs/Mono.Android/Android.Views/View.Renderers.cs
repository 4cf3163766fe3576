// Stand-in for the parts of Android.Views (View, ViewGroup, MotionEvent, GestureDetector) that the Forms renderers
// use: a view keeps what is set on it, a view group its children. No touches come from this host.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics.Drawables;

namespace Android.Views
{
	public partial class View
	{
		public View (Context context) { Context = context; }

		public Context Context { get; }
		public Drawable Background { get; set; }
		public ViewGroup.LayoutParams LayoutParameters { get; set; }
		public Animation.StateListAnimator StateListAnimator { get; set; }
		public int PaddingLeft { get; private set; }
		public int PaddingTop { get; private set; }
		public int PaddingRight { get; private set; }
		public int PaddingBottom { get; private set; }

		public void SetPadding (int left, int top, int right, int bottom)
		{
			PaddingLeft = left;
			PaddingTop = top;
			PaddingRight = right;
			PaddingBottom = bottom;
		}

		public event EventHandler<TouchEventArgs> Touch;

		public void SetBackgroundColor (Graphics.Color color) => Background = new ColorDrawable { Color = color };

		public virtual bool OnTouchEvent (MotionEvent e) => false;

		public class TouchEventArgs : EventArgs
		{
			public MotionEvent Event { get; set; }
			public bool Handled { get; set; } = true;
		}

		public class GenericMotionEventArgs : EventArgs
		{
			public MotionEvent Event { get; set; }
		}
	}

	public partial class ViewGroup : View
	{
		readonly List<View> children = new List<View> ();

		public ViewGroup (Context context) : base (context) { }

		public IReadOnlyList<View> Children => children;

		/// <summary>
		/// Only appends here: a child that is already in a group is accepted and gets no parent.
		/// Android throws IllegalStateException for a child that already has a parent.
		/// </summary>
		public void AddView (View child) => children.Add (child);

		public void RemoveAllViews () => children.Clear ();

		protected virtual void OnLayout (bool changed, int l, int t, int r, int b) { }

		public virtual bool OnInterceptTouchEvent (MotionEvent ev) => false;

		public partial class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1, WrapContent = -2;

			public LayoutParams (int width, int height)
			{
				Width = width;
				Height = height;
			}

			public int Width { get; }
			public int Height { get; }
		}
	}

	public enum MotionEventActions { Down = 0, Up = 1, Move = 2, Cancel = 3 }

	public partial class MotionEvent : Java.Lang.Object
	{
		public MotionEventActions Action { get; set; }
	}

	public partial class GestureDetector : Java.Lang.Object
	{
		public GestureDetector (IOnGestureListener listener) { }
		public GestureDetector (Context context, IOnGestureListener listener) { }

		/// <summary>
		/// Always false in this stub, and the listener is never called. Android's GestureDetector
		/// passes the event to its listeners and returns whether one consumed it.
		/// </summary>
		public bool OnTouchEvent (MotionEvent e) => false;

		public void SetOnDoubleTapListener (IOnDoubleTapListener listener) { }

		public interface IOnGestureListener { }

		public interface IOnDoubleTapListener { }

		public class SimpleOnGestureListener : Java.Lang.Object, IOnGestureListener, IOnDoubleTapListener
		{
			public virtual bool OnSingleTapConfirmed (MotionEvent e) => false;
		}
	}
}
