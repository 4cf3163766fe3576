/*
 * Returns a Xamarin.Forms navigation stack to an earlier page, picked by its runtime type name.
 * BackToTop reuses BackTo with the root page's type name.
 */
using Xamarin.Forms;

namespace LoginModule
{
    public static class NavigationHelper
    {
        public static async void BackTo(string pgtitle, INavigation _navigation)
        {
            try
            {
                // The search scans from the top page downward. If no page matches, the index drops
                // below zero and the exception is swallowed by the empty catch.
                int n = _navigation.NavigationStack.Count - 1;
                int i = n;
                bool itemfound = false;
                while (!itemfound)
                {
                    if (_navigation.NavigationStack[i].GetType().Name != pgtitle)
                        i--;
                    else
                    {
                        if (i == 1 || _navigation.NavigationStack[i].GetType().Name == pgtitle)
                            itemfound = true;
                    }
                }

                // Example: stack [A,B,C,D] and target B gives i=1, so only D is removed here and
                // PopAsync then pops C, leaving B on top.
                for (int j = n; j > i + 1; j--)
                {
                    //Remove Pages between the required Page and Current Page
                    _navigation.RemovePage(_navigation.NavigationStack[j]);
                }

                await _navigation.PopAsync();
            }
            catch { }

        }

        public static void BackToTop(INavigation navigation)
        {
            // The nearest page from the top with the root's type name is used, which can stop
            // above the root.
            BackTo(navigation.NavigationStack[0].GetType().Name,  navigation);
        }
    }

}
