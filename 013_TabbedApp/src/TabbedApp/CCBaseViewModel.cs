namespace TabbedApp
{
    /// <summary>
    /// A view model with a country code (the dialling prefix, e.g. "60"), chosen on ChooseCountryCode.
    /// </summary>
    public class CCBaseViewModel : BaseViewModel
    {
        string _cc;
        public string CC
        {
            get => _cc;
            set => SetObservableProperty(ref _cc, value, nameof(CC));
        }
    }
}
