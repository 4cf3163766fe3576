/*
 * Adds to the CalneRen base the state that every view model here carries: a notifying IsBusy, and
 * plain navigation, view and URL references that the owner assigns.
 */
using Xamarin.Forms;

namespace TabbedApp
{
    public class BaseViewModel : CalneRen.BaseViewModel
    {
        private bool isBusy;
        public bool IsBusy
        {
            get => isBusy;
            set => SetObservableProperty(ref isBusy, value, nameof(IsBusy));
        }

        public string BaseUrl { get; set; }
        public bool IsPageLoaded { get; set; }
        public INavigation Navigation { get; set; }
        public BaseContentPage View { get; set; }
    }
}
