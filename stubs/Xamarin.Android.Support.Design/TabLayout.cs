// Stand-in for the Android Support Design library's TabLayout: a row of tabs, each keeping its text and the icon
// resource set on it; selecting a tab (Select, a user's tap, or adding it as the selected one) unselects the one
// selected before and raises TabUnselected, then TabSelected.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;

namespace Android.Support.Design.Widget
{
	public partial class TabLayout : ViewGroup
	{
		readonly List<Tab> tabs = new List<Tab> ();
		Tab selected;

		public TabLayout (Context context) : base (context) { }

		public int TabCount => tabs.Count;
		public int SelectedTabPosition => selected?.Position ?? -1;

		public event EventHandler<TabSelectedEventArgs> TabSelected;
		public event EventHandler<TabUnselectedEventArgs> TabUnselected;

		public Tab NewTab () => new Tab (this);

		public Tab GetTabAt (int index) => index >= 0 && index < tabs.Count ? tabs [index] : null;

		public void AddTab (Tab tab, bool setSelected)
		{
			tabs.Add (tab);
			if (setSelected)
				SelectTab (tab);
		}

		public void RemoveAllTabs ()
		{
			tabs.Clear ();
			selected = null;
		}

		void SelectTab (Tab tab)
		{
			if (tab == selected)
				return;
			var old = selected;
			selected = tab;
			if (old != null)
				TabUnselected?.Invoke (this, new TabUnselectedEventArgs (old));
			TabSelected?.Invoke (this, new TabSelectedEventArgs (tab));
		}

		public sealed partial class Tab : Java.Lang.Object
		{
			readonly TabLayout parent;

			internal Tab (TabLayout parent) { this.parent = parent; }

			public int Position => parent.tabs.IndexOf (this);
			public string Text { get; private set; }
			public int IconResource { get; private set; }

			public Tab SetText (string text)
			{
				Text = text;
				return this;
			}

			public Tab SetIcon (int resId)
			{
				IconResource = resId;
				return this;
			}

			public void Select () => parent.SelectTab (this);
		}

		public partial class TabSelectedEventArgs : EventArgs
		{
			public TabSelectedEventArgs (Tab tab) { Tab = tab; }
			public Tab Tab { get; }
		}

		public partial class TabUnselectedEventArgs : EventArgs
		{
			public TabUnselectedEventArgs (Tab tab) { Tab = tab; }
			public Tab Tab { get; }
		}
	}
}
