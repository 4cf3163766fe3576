/*
 * Swaps each Android tab's icon between its page's default and selected drawables.
 * OnElementChanged finds the view pager and tab layout and hooks the selection events, which set
 * icons and move the pager. DispatchDraw sets every tab's starting icon, but only on its first
 * pass. Both paths go through SetTab, which turns an icon file name into a drawable resource id by
 * reflection.
 */
using System;
using Android.Graphics.Drawables;
using Android.Support.Design.Widget;
using Android.Support.V4.View;

using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Platform.Android.AppCompat;

[assembly: ExportRenderer(typeof(TabbedApp.CustomTabbedPage), typeof(TabbedApp.Droid.CustomTabbedPageRenderer))]

namespace TabbedApp.Droid
{
    public class CustomTabbedPageRenderer : Xamarin.Forms.Platform.Android.AppCompat.TabbedPageRenderer
    {
        ViewPager viewPager;
        TabLayout tabs;
        TabbedPage tabbedPage;
        /// <summary>
        /// Cleared after the first DispatchDraw, so the initial icon pass runs once per renderer
        /// instance.
        /// </summary>
        bool firstTime = true;

        public CustomTabbedPageRenderer()
        {
        }
        protected override void OnElementChanged(ElementChangedEventArgs<TabbedPage> e)
        {
            base.OnElementChanged(e);
            tabbedPage = e.NewElement;

            // The cast requires the base renderer's first child to be a ViewPager.
            viewPager = (ViewPager)GetChildAt(0);
            tabs = FindViewById<TabLayout>(Resource.Id.htab_tabs);
            tabs.TabSelected += (s, a) =>
            {
                var page = tabbedPage.Children[a.Tab.Position];
                if (page is BaseContentPage)
                {
                    SetTab(a.Tab, ((BaseContentPage)page).SelectedIcon);
                }

                // Switches pages at once, without smooth scrolling, to follow the tapped tab.
                viewPager.SetCurrentItem(a.Tab.Position, false);
            };
            tabs.TabUnselected += (s, a) =>
            {
                var page = tabbedPage.Children[a.Tab.Position];
                if (page is BaseContentPage)
                {
                    SetTab(a.Tab, ((BaseContentPage)page).DefaultIcon);
                }
            };
        }
        protected override void DispatchDraw(global::Android.Graphics.Canvas canvas)
        {
            base.DispatchDraw(canvas);
            if (!firstTime)
            {
                return;
            }

            for (int i = 0; i < tabs.TabCount; ++i)
            {
                TabLayout.Tab tab = tabs.GetTabAt(i);
                var page = tabbedPage.Children[tab.Position];
                if (page is BaseContentPage)
                {
                    // Only the currently selected tab gets SelectedIcon; every other tab gets
                    // DefaultIcon.
                    SetTab(tab, tabs.SelectedTabPosition == tab.Position ? ((BaseContentPage)page).SelectedIcon : ((BaseContentPage)page).DefaultIcon);
                }
                else if (page.Icon != null)
                {
                    SetTab(tab, page.Icon.File);
                }
            }

            firstTime = false;
        }

        void SetTab(TabLayout.Tab tab, string name)
        {
            try
            {
                // Example: "home.png" splits to "home", and that static field's value on
                // Resource.Drawable is the resource id. A missing field or a null name throws, and
                // the empty catch leaves the icon unchanged.
                int resId = (int)typeof(Resource.Drawable).GetField(name.Split('.')[0]).GetValue(null);
                tab.SetIcon(resId);
            }
            catch (Exception ex)
            {
            }
        }
    }
}
