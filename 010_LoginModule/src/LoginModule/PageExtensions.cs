using System;
using Xamarin.Forms;

namespace LoginModule
{
    public static class PageExtensions
    {
        /// <summary>
        /// Shows or hides the back button and hands the page and its navigation to its view model.
        /// </summary>
        public static void Setup(this Page page, bool hideBackButton)
        {
            NavigationPage.SetHasBackButton(page, !hideBackButton);
            if (page.BindingContext is PageViewModelBase viewModel)
            {
                viewModel.View = page;
                viewModel.Navigation = page.Navigation;
            }
        }

        public static T Apply<T>(this T item, Action<T> action)
        {
            action(item);
            return item;
        }

        public static R ApplyTo<T, R>(this T item, Func<T, R> func)
        {
            return func(item);
        }
    }
}
