// Stand-in for the renderer base classes of Xamarin.Forms.Platform.Android that the app's renderers derive from.
// A renderer is an Android view group; SetElement hands it its element and runs OnElementChanged, and it hears the
// element's property changes (OnElementPropertyChanged). Stock renderers make their native control and keep the
// element's text in it.
using System;
using System.ComponentModel;
using Android.Content;
using AView = Android.Views.View;
using AViewGroup = Android.Views.ViewGroup;

namespace Xamarin.Forms.Platform.Android
{
	public interface IVisualElementRenderer : IRegisterable, IDisposable
	{
		VisualElement Element { get; }
		AView View { get; }
		AViewGroup ViewGroup { get; }
		void SetElement (VisualElement element);
	}

	public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
	{
		public ElementChangedEventArgs (TElement oldElement, TElement newElement)
		{
			OldElement = oldElement;
			NewElement = newElement;
		}

		public TElement OldElement { get; }
		public TElement NewElement { get; }
	}

	public abstract class VisualElementRenderer<TElement> : AViewGroup, IVisualElementRenderer where TElement : VisualElement
	{
		protected VisualElementRenderer (Context context) : base (context) { }

		public TElement Element { get; private set; }
		VisualElement IVisualElementRenderer.Element => Element;
		public AView View => this;
		public AViewGroup ViewGroup => this;

		public void SetElement (VisualElement element)
		{
			var old = Element;
			if (old != null)
				old.PropertyChanged -= OnElementPropertyChanged;
			Element = (TElement) element;
			Element.PropertyChanged += OnElementPropertyChanged;
			OnElementChanged (new ElementChangedEventArgs<TElement> (old, Element));
		}

		protected virtual void OnElementChanged (ElementChangedEventArgs<TElement> e) { }

		/// <summary>
		/// Property changes are heard but ignored here, whereas the Xamarin.Forms base renderer
		/// applies some of them, such as IsEnabled, to the view.
		/// </summary>
		protected virtual void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e) { }
	}

	public class DefaultRenderer : VisualElementRenderer<VisualElement>
	{
		public DefaultRenderer (Context context) : base (context) { }
	}

	public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : AView
	{
		protected ViewRenderer (Context context) : base (context) { }

		[Obsolete ("Use ViewRenderer(Context) instead.")]
		protected ViewRenderer () : base (Forms.Context) { }

		public TNativeView Control { get; private set; }

		protected virtual TNativeView CreateNativeControl () => default;

		protected void SetNativeControl (TNativeView control)
		{
			Control = control;
			AddView (control);
		}
	}

	public class ButtonRenderer : ViewRenderer<Button, global::Android.Widget.Button>
	{
		public ButtonRenderer (Context context) : base (context) { }

		[Obsolete ("Use ButtonRenderer(Context) instead.")]
		public ButtonRenderer () : base (Forms.Context) { }

		protected override global::Android.Widget.Button CreateNativeControl () => new global::Android.Widget.Button (Context);

		/// <summary>
		/// Only the text is copied, and clicks on the native button are not passed to the element,
		/// unlike Xamarin.Forms' ButtonRenderer.
		/// </summary>
		protected override void OnElementChanged (ElementChangedEventArgs<Button> e)
		{
			if (Control == null)
				SetNativeControl (CreateNativeControl ());
			Control.Text = e.NewElement?.Text;
		}

		protected override void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == Button.TextProperty.PropertyName)
				Control.Text = Element.Text;
		}
	}

	public class EntryRenderer : ViewRenderer<Entry, global::Android.Widget.EditText>
	{
		public EntryRenderer (Context context) : base (context) { }

		[Obsolete ("Use EntryRenderer(Context) instead.")]
		public EntryRenderer () : base (Forms.Context) { }

		/// <summary>
		/// Text goes one way, once: later Text changes and typing in the EditText are not
		/// synchronized, as they are in Xamarin.Forms' EntryRenderer.
		/// </summary>
		protected override void OnElementChanged (ElementChangedEventArgs<Entry> e)
		{
			if (Control == null)
				SetNativeControl (new global::Android.Widget.EditText (Context));
			Control.Text = e.NewElement?.Text;
		}
	}

	public static class ColorExtensions
	{
		public static global::Android.Graphics.Color ToAndroid (this Color color) =>
			new global::Android.Graphics.Color ((int) (color.R * 255), (int) (color.G * 255), (int) (color.B * 255), (int) (color.A * 255));
	}
}

namespace Xamarin.Forms.Platform.Android.AppCompat
{
	public class ButtonRenderer : Android.ButtonRenderer
	{
		public ButtonRenderer (Context context) : base (context) { }

		[Obsolete ("Use ButtonRenderer(Context) instead.")]
		public ButtonRenderer () : base (Forms.Context) { }
	}
}
