// Stand-in for Android.Support.V4.View.ViewPager of the Android Support library: the pager of a tab bar's pages; it
// keeps the page shown and raises PageSelected when another is set.
using System;
using Android.Content;

namespace Android.Support.V4.View
{
	public partial class ViewPager : Android.Views.ViewGroup
	{
		public ViewPager (Context context) : base (context) { }

		public int CurrentItem { get; private set; }

		public event EventHandler<PageSelectedEventArgs> PageSelected;

		public void SetCurrentItem (int item, bool smoothScroll)
		{
			if (item == CurrentItem)
				return;
			CurrentItem = item;
			PageSelected?.Invoke (this, new PageSelectedEventArgs (item));
		}

		public partial class PageSelectedEventArgs : EventArgs
		{
			public PageSelectedEventArgs (int position) { Position = position; }
			public int Position { get; }
		}
	}
}
