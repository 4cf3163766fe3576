/*
 * Holds a sequence of page view models and the one currently selected, and raises change
 * notifications for both through the base class helper. The constructor fills four sample pages
 * with different colors. Assigning Pages resets the selection to its first item, so setting Pages
 * after CurrentPage discards the earlier choice.
 */
using System.Collections.Generic;
using System.Linq;

namespace CalneRen.CustomControls
{
    public class SwitcherPageViewModel : BaseViewModel
    {
        private IEnumerable<HomeViewModel> _pages;
        private HomeViewModel _currentPage;

        public SwitcherPageViewModel()
        {
            Pages = new List<HomeViewModel>
            {
                new HomeViewModel {Title = "1", Background = Xamarin.Forms.Color.White, ImageSource = "icon.png"},
                new HomeViewModel {Title = "2", Background = Xamarin.Forms.Color.Red, ImageSource = "icon.png"},
                new HomeViewModel {Title = "3", Background = Xamarin.Forms.Color.Blue, ImageSource = "icon.png"},
                new HomeViewModel {Title = "4", Background = Xamarin.Forms.Color.Yellow, ImageSource = "icon.png"}
            };
            CurrentPage = Pages.First();
        }

        public IEnumerable<HomeViewModel> Pages
        {
            get => _pages;
            set
            {
                SetObservableProperty(ref _pages, value, nameof(Pages));
                // An empty sequence leaves CurrentPage null, while a null Pages throws here
                // because FirstOrDefault needs a source.
                CurrentPage = Pages.FirstOrDefault();
            }
        }

        public HomeViewModel CurrentPage
        {
            get => _currentPage;
            set => SetObservableProperty(ref _currentPage, value, nameof(CurrentPage));
        }
    }
}
