// Stand-in for more renderer bases of Xamarin.Forms.Platform.Android that the app's renderers derive from: the box,
// list view, tab bar and navigation page renderers. The tab bar renderer holds the pager of the pages (its first
// child) and the tab layout that FormsAppCompatActivity.TabLayoutResource names, with one tab a page (its title): a
// tab selected shows its page; a change of the pages, and the current page set in Forms, reach the tabs as messages
// posted to the main looper. The navigation page renderer holds the toolbar (_toolbar), whose menu has one item a
// toolbar item of the current page and, when that is a tab bar, of its selected tab (its text).
using System;
using System.Collections.Specialized;
using System.Linq;
using System.ComponentModel;
using Android.Content;
using Android.Support.Design.Widget;
using Android.Support.V4.View;
using Android.Views;

namespace Xamarin.Forms.Platform.Android
{
	public class BoxRenderer : VisualElementRenderer<BoxView>
	{
		public BoxRenderer (Context context) : base (context) { }

		[Obsolete ("Use BoxRenderer(Context) instead.")]
		public BoxRenderer () : base (Forms.Context) { }
	}

	public class ListViewRenderer : ViewRenderer<ListView, global::Android.Widget.ListView>
	{
		public ListViewRenderer (Context context) : base (context) { }

		[Obsolete ("Use ListViewRenderer(Context) instead.")]
		public ListViewRenderer () : base (Forms.Context) { }

		protected override void OnElementChanged (ElementChangedEventArgs<ListView> e)
		{
			if (Control == null && e.NewElement != null)
				SetNativeControl (new global::Android.Widget.ListView (Context));
		}
	}
}

namespace Xamarin.Forms.Platform.Android.AppCompat
{
	public class TabbedPageRenderer : VisualElementRenderer<TabbedPage>
	{
		Page [] pages = new Page [0];
		ViewPager pager;
		TabLayout tabs;

		public TabbedPageRenderer (Context context) : base (context) { }

		[Obsolete ("Use TabbedPageRenderer(Context) instead.")]
		public TabbedPageRenderer () : base (Forms.Context) { }

		protected override void OnElementChanged (ElementChangedEventArgs<TabbedPage> e)
		{
			if (e.NewElement == null || pager != null)
				return;
			pager = new ViewPager (Context);
			AddView (pager);
			tabs = (TabLayout) LayoutInflater.FromContext (Context).Inflate (FormsAppCompatActivity.TabLayoutResource, null);
			AddView (tabs);
			tabs.TabSelected += (s, a) => pager.SetCurrentItem (a.Tab.Position, false);
			pager.PageSelected += (s, a) => Element.CurrentPage = pages [a.Position];
			((INotifyCollectionChanged) Element.Children).CollectionChanged += (s, a) => MainLooper.Context.Post (_ => UpdateTabs (), null);
			UpdateTabs ();
		}

		// The tabs are made anew, the current page's selected, as the pager's adapter does.
		void UpdateTabs ()
		{
			pages = Element.Children.ToArray ();
			tabs.RemoveAllTabs ();
			foreach (var page in pages)
				tabs.AddTab (tabs.NewTab ().SetText (page.Title), page == Element.CurrentPage);
		}

		protected override void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof (TabbedPage.CurrentPage))
				MainLooper.Context.Post (_ => tabs.GetTabAt (Array.IndexOf (pages, Element.CurrentPage))?.Select (), null);
		}
	}

	public class NavigationPageRenderer : VisualElementRenderer<NavigationPage>
	{
		global::Android.Support.V7.Widget.Toolbar _toolbar;
		TabbedPage tabs;

		public NavigationPageRenderer (Context context) : base (context) { }

		protected override void OnElementChanged (ElementChangedEventArgs<NavigationPage> e)
		{
			if (_toolbar == null) {
				_toolbar = new global::Android.Support.V7.Widget.Toolbar (Context);
				AddView (_toolbar);
			}
			UpdateMenu ();
		}

		protected override void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof (NavigationPage.CurrentPage))
				UpdateMenu ();
		}

		// The shown page's items and, for a tab bar, its selected tab's; a tab selected builds the menu again.
		void UpdateMenu ()
		{
			if (tabs != null)
				tabs.PropertyChanged -= OnTabChanged;
			tabs = Element.CurrentPage as TabbedPage;
			if (tabs != null)
				tabs.PropertyChanged += OnTabChanged;
			_toolbar.Menu.Clear ();
			foreach (var item in (Element.CurrentPage?.ToolbarItems ?? new ToolbarItem [0]).Concat (tabs?.CurrentPage?.ToolbarItems ?? new ToolbarItem [0]))
				_toolbar.Menu.Add (item.Text);
		}

		void OnTabChanged (object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof (TabbedPage.CurrentPage))
				UpdateMenu ();
		}
	}
}
