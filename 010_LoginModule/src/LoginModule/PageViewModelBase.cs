using System.ComponentModel;
using Xamarin.Forms;

namespace LoginModule
{
    /// <summary>
    /// Base of the login view models: change notification, the busy state, and the page and its
    /// navigation, handed in by PageExtensions.Setup.
    /// </summary>
    public class PageViewModelBase : INotifyPropertyChanged
    {
        bool _isBusy;

        public event PropertyChangedEventHandler PropertyChanged;

        public Page View { get; set; }
        public INavigation Navigation { get; set; }

        public bool IsBusy
        {
            get { return _isBusy; }
            set
            {
                if (_isBusy == value)
                    return;
                _isBusy = value;
                RaisePropertyChanged("IsBusy");
            }
        }

        public void RaisePropertyChanged(string propertyName)
        {
            OnPropertyChanged(propertyName);
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
