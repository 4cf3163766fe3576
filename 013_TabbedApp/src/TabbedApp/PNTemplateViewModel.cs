/*
 * View model for a page that sends a new message, made of a title and body, for one module id.
 * SaveCommand asks the service for a request URL, hooks a callback onto the shared CacheSystem and
 * loads that URL under a page key. The callback ignores any other key, parses the server reply
 * and, on success, confirms to the user and pops the page. IsBusy keeps a second tap from starting
 * another save while one runs.
 */
using System;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Platform.Forms;
using FormsExtension = Translation.Forms.Extension;

namespace TabbedApp
{
    public class PNTemplateViewModel : BaseViewModel
    {
        long _modId;
        INavigation _navigation;
        LuxorService _service;

        public PNTemplateViewModel(INavigation navi, string modid)
        {
            _modId = (long)Convert.ToDouble(modid);
            _navigation = navi;
            _service = new LuxorService();
        }

        string _txtBNT;
        public string TxtBNT
        {
            get => _txtBNT;
            set
            {
                _txtBNT = value;
                RaisePropertyChanged("TxtBNT");
            }
        }
        string _TltPNT;

        public string TltPNT
        {
            get => _TltPNT;
            set
            {
                _TltPNT = value;
                RaisePropertyChanged("TltPNT");
            }
        }

        bool _IsRefreshing;

        public bool IsRefreshing
        {
            get => _IsRefreshing;
            set
            {
                _IsRefreshing = value;
                RaisePropertyChanged("IsRefreshing");
            }
        }

        #region Load More

        int _CurrentPage = 1;
        int _pageSize = 10;
        bool _IsNextAvailable = true;

        public Command RefreshCommand => _RefreshCommand ?? (_RefreshCommand = new Command(() =>
        {
        }));

        Command _RefreshCommand;
        #endregion


        #region Method Region
        Command _SaveCommand;

        public Command SaveCommand => _SaveCommand ?? (_SaveCommand = new Command(
            async () =>
            {
                // The key ties the reply to this module; module 42 gives "SavePNT_42".
                string CACHE_PAGEKEY = "SavePNT_" + _modId.ToString();
                if (IsBusy)
                {
                    return;
                }

                IsBusy = true;
                try
                {
                    CacheSystem cacheSystem = CacheSystem.Current;
                    string url = _service.NewMessage(TxtBNT, TltPNT, _modId);

                    // The handler is assigned rather than added with +=, and replies for other
                    // page keys are dropped by the check below.
                    cacheSystem.OnDataArrived = async (pageKey, strData, IsFromCache) =>
                    {
                        if (pageKey != CACHE_PAGEKEY)
                        {
                            return;
                        }

                        // Busy is cleared before parsing, so a reply without Success still lets
                        // the user save again; only Success shows the message and navigates back.
                        IsBusy = false;
                        BaseServerResponse baseServerResponse = Newtonsoft.Json.JsonConvert.DeserializeObject<BaseServerResponse>(strData);
                        if (baseServerResponse != null && baseServerResponse.status == enum_Status.Success)
                        {
                            await DependencyService.Get<IGlobalFunc>().DisplayMessage(FormsExtension.t("Saved successfully."), "", FormsExtension.t("OK"));
                            await _navigation.PopAsync();
                        }
                    };

                    await cacheSystem.LoadAsync2(CACHE_PAGEKEY, url, false);
                }
                finally
                {
                    // Resets busy even if the load throws.
                    IsBusy = false;
                }
            }));
        #endregion
    }
}
