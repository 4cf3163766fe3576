/*
 * Drives the property's authorized-user screen through the shared CacheSystem.Current loader,
 * whose single OnDataArrived callback each step replaces before it sends its request.
 * LoadaddAuthorizeUserAsync runs the QR load and then the user-list load. Each callback drops
 * replies whose page key differs, and every key ends in GlobalVar.PropId. Delete and add act only
 * on fresh server replies: a delete reloads the list, and an add shows a message and pops the
 * page.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Platform.Forms;
using Translation.Forms;
using Xamarin.Forms;

namespace TabbedApp.SmartHome
{
    /// <summary>
    /// Property counterpart of SHRoomSettingViewModel: shows the property's access QR code, lists the
    /// property's authorized users, adds one by mobile number and removes one after confirmation.
    /// </summary>
    public class SHSettingViewModel : BaseViewModel
    {
        SmartHomeService _service;
        /// <summary>
        /// Used by the add command to leave this page once the server confirms the new user.
        /// </summary>
        public INavigation _navigation { get; set; }

        ImageSource _QRCode;
        /// <summary>
        /// Set only from a successful QR reply, as a URI image source with caching turned off, so
        /// the image is not served from the image cache.
        /// </summary>
        public ImageSource QRCode
        {
            get { return _QRCode; }
            set
            {
                _QRCode = value;
                RaisePropertyChanged("QRCode");
            }
        }

        ObservableCollection<User> _userList;
        /// <summary>
        /// Replaced as a whole by each successful list reply, so a bound list gets a new collection
        /// rather than per-item changes.
        /// </summary>
        public ObservableCollection<User> UserList
        {
            get { return _userList; }
            set
            {
                _userList = value;
                RaisePropertyChanged("UserList");
            }
        }

        string _txtUserMobileNo;
        /// <summary>
        /// Bound to the mobile-number entry; the submit command stops with a message when it is
        /// null, empty or only white space.
        /// </summary>
        public string txtUserMobileNo
        {
            get { return _txtUserMobileNo; }
            set
            {
                _txtUserMobileNo = value;
                RaisePropertyChanged("txtUserMobileNo");
            }
        }

        /// <summary>
        /// Set once in the constructor to translated text; unlike the properties above, these raise
        /// no change notification.
        /// </summary>
        public string placeholderUserText { get; set; }
        public string btnSubmit { get; set; }

        /// <summary>
        /// Creates its own service; nothing is fetched until LoadaddAuthorizeUserAsync is called.
        /// </summary>
        public SHSettingViewModel(INavigation navi)
        {
            _navigation = navi;
            _service = new SmartHomeService();
            placeholderUserText = "Enter your phone number".t();
            btnSubmit = "Submit".t();
        }

        public async Task LoadaddAuthorizeUserAsync()
        {
            // With PropId 42 the key is AddAuthorizeUser_42, so a reply for another property's key
            // is ignored.
            string CACHE_PAGEKEY = "AddAuthorizeUser_" + GlobalVar.PropId.ToString();

            var o = CacheSystem.Current;
            // CacheSystem.Current is shared, so a later load can overwrite this callback; the
            // page-key test keeps stray replies out.
            o.OnDataArrived = (pageKey, strData, IsFromCache) =>
            {
                if (pageKey != CACHE_PAGEKEY)
                    return;

                var ret = JsonConvert.DeserializeObject<TransferOwnerShipQRCode_Response>(strData);
                if (ret != null && ret.status == enum_Status.Success)
                    QRCode = new UriImageSource { Uri = new Uri(ret.QRCode), CachingEnabled = false };
            };

            await o.LoadAsync2(CACHE_PAGEKEY, _service.getAuthorizeUserQR(GlobalVar.PropId), false);
            await LoadUserListAsync(); // after the QR reply: each load sets the shared callback
        }

        /// <summary>
        /// Also called after a successful delete, so it replaces whatever callback is current with
        /// one for the list key.
        /// </summary>
        async Task LoadUserListAsync()
        {
            string CACHE_PAGEKEY = "AuthorizeUserList_" + GlobalVar.PropId.ToString();

            var o = CacheSystem.Current;
            o.OnDataArrived = (pageKey, strData, IsFromCache) =>
            {
                if (pageKey != CACHE_PAGEKEY)
                    return;

                var ret = JsonConvert.DeserializeObject<GetAuthoriseUserList_response>(strData);
                if (ret != null && ret.status == enum_Status.Success)
                    UserList = ret.List;
            };

            // The first page of up to 10 users, as the room's list is loaded.
            await o.LoadAsync2(CACHE_PAGEKEY, _service.getAuthoriseUserListEndPoint(GlobalVar.PropId, 1, 10), false);
        }

        Command<User> _DeleteItem;
        public Command<User> DeleteItem
        {
            get
            {
                // Built on first read and reused. It confirms, sends the delete for model.Id in
                // the current property, and on success reloads the list before telling the user.
                return _DeleteItem = _DeleteItem ?? new Command<User>(async (User model) =>
                {
                    // "NO" is 0 and "YES" is 1.
                    var result = await DependencyService.Get<IGlobalFunc>().ShowAlert("Confirm delete the authorize user?".t(), "", new string[] { "NO".t(), "YES".t() });
                    // Any result other than 1 cancels the delete, not only NO.
                    if (result != 1)
                        return;

                    string CACHE_PAGEKEY = "DeleteUser_" + GlobalVar.PropId.ToString();
                    var o = CacheSystem.Current;
                    o.OnDataArrived = async (pageKey, strData, IsFromCache) =>
                    {
                        // Cached copies are skipped, so the delete is reported only from a fresh
                        // server answer.
                        if (pageKey != CACHE_PAGEKEY || IsFromCache)
                            return;

                        var ret = JsonConvert.DeserializeObject<BaseServerResponse>(strData);
                        if (ret != null && ret.status == enum_Status.Success)
                        {
                            // Reloading installs the list callback, which replaces this one before
                            // the success message is shown.
                            await LoadUserListAsync();
                            await DependencyService.Get<IGlobalFunc>().DisplayMessage("Delete authorize user successfully.".t(), "", "OK".t());
                        }
                    };

                    await o.LoadAsync2(CACHE_PAGEKEY, _service.deleteAuthoriseUserEndPoint(model.Id, GlobalVar.PropId), false);
                });
            }
        }

        Command _SubmitUserCommand;
        public Command SubmitUserCommand
        {
            get
            {
                // Built on first read and reused; on a fresh successful reply it confirms and pops
                // the page without reloading any list here.
                return _SubmitUserCommand = _SubmitUserCommand ?? new Command(async () =>
                {
                    if (String.IsNullOrWhiteSpace(txtUserMobileNo))
                    {
                        await DependencyService.Get<IGlobalFunc>().DisplayMessage("Please fill up the Mobile No.".t(), "", "OK".t());
                        return;
                    }

                    string CACHE_PAGEKEY = "AddUser_" + GlobalVar.PropId.ToString();
                    var o = CacheSystem.Current;
                    o.OnDataArrived = async (pageKey, strData, IsFromCache) =>
                    {
                        if (pageKey != CACHE_PAGEKEY || IsFromCache)
                            return;

                        var ret = JsonConvert.DeserializeObject<BaseServerResponse>(strData);
                        if (ret != null && ret.status == enum_Status.Success)
                        {
                            await DependencyService.Get<IGlobalFunc>().DisplayMessage("Authorize user added successfully.".t(), "", "OK".t());
                            // Returns to the page that pushed this one.
                            await _navigation.PopAsync();
                        }
                    };

                    await o.LoadAsync2(CACHE_PAGEKEY, _service.addAuthoriseUserEndPoint(GlobalVar.PropId, txtUserMobileNo), false);
                });
            }
        }
    }
}
