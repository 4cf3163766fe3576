/*
 * A bindable view model for a main page that exposes image sources: banner and logo collections, a
 * menu button URL, a shortcut collection and a menu icon. Each setter skips a value equal to the
 * current one and otherwise stores it and raises the inherited change notification, so bound views
 * reload. The constructor fills the banners, logo and button URL, leaving shortcuts and icon null.
 */
using System;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using CalneRen;

namespace TabbedApp
{
    public class TOMainPageViewModel : BaseViewModel
    {
        INavigation _navigation;
        ObservableCollection<TOitem> _HomeBackground;
        public ObservableCollection<TOitem> HomeBackground
        {
            get
            {
                return _HomeBackground;
            }
            set
            {
                // Static object.Equals treats two nulls as equal and otherwise uses
                // ObservableCollection's reference equality, so a new collection with the same
                // items still notifies.
                if (Equals(_HomeBackground, value))
                    return;
                _HomeBackground = value;
                // The string must match the property name exactly, or bindings to HomeBackground
                // will not refresh.
                RaisePropertyChanged("HomeBackground");
            }
        }
        ObservableCollection<TOitem> _HomeLogo;
        public ObservableCollection<TOitem> HomeLogo
        {
            get
            {
                return _HomeLogo;
            }
            set
            {
                if (Equals(_HomeLogo, value))
                    return;
                _HomeLogo = value;
                RaisePropertyChanged("HomeLogo");
            }
        }
        string _MenuButtonUrl;
        public string MenuButtonUrl
        {
            get
            {
                return _MenuButtonUrl;
            }
            set
            {
                // Ordinal comparison means a difference only in case still counts as a change and
                // notifies.
                if (String.Equals(_MenuButtonUrl, value, StringComparison.Ordinal))
                    return;
                _MenuButtonUrl = value;
                RaisePropertyChanged("MenuButtonUrl");
            }
        }
        ObservableCollection<TOitem> _HomeShortcut;
        public ObservableCollection<TOitem> HomeShortcut
        {
            get
            {
                return _HomeShortcut;
            }
            set
            {
                if (Equals(_HomeShortcut, value))
                    return;
                _HomeShortcut = value;
                RaisePropertyChanged("HomeShortcut");
            }
        }
        TOitem _MenuButtonIcon;
        public TOitem MenuButtonIcon
        {
            get
            {
                return _MenuButtonIcon;
            }
            set
            {
                // Uses TOitem's own Equals if it overrides one, otherwise reference identity.
                if (Equals(_MenuButtonIcon, value))
                    return;
                _MenuButtonIcon = value;
                RaisePropertyChanged("MenuButtonIcon");
            }
        }
        public TOMainPageViewModel(INavigation navi)
        {
            _navigation = navi;
            // Assigning through the setters raises notifications even during construction.
            HomeBackground = new ObservableCollection<TOitem>(){
                new TOitem{url= "TableOrder/banner1.jpg"},
                new TOitem{url= "TableOrder/banner2.jpg"},
                new TOitem{url= "TableOrder/banner3.jpg"},
            };
            HomeLogo = new ObservableCollection<TOitem>(){
                new TOitem{url= "TableOrder/logo.png"},
            };
            MenuButtonUrl = "TableOrder/ScanButton.png";
        }
    }
}
