/*
 * Backs a room settings screen that lists the users authorised for one room, shows a room QR code,
 * and adds or deletes authorised users by mobile number. Every request goes through the shared
 * CacheSystem.Current object: the method first replaces its OnDataArrived callback, then calls
 * LoadAsync2 with a page key. The callback ignores any reply whose key differs from the one that
 * method built. IsBusy keeps loading and deleting from overlapping; it is cleared both in the
 * callback and in a finally block. List replies flow through setData, which swaps UserList and
 * chooses between the empty-state view and the list view.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Translation;
using static TabbedApp.GlobalVar;

using Platform.Forms;

using static Translation.Forms.Extension;

namespace TabbedApp.SmartHome
{
    public class SHRoomSettingViewModel : BaseViewModel
    {
        /// <summary>
        /// Created in the constructor and used only to build endpoint strings; the requests
        /// themselves go through CacheSystem.
        /// </summary>
        SmartHomeService _service;
        /// <summary>
        /// Used by the commands to push the add-user page, and to pop back after a successful add.
        /// </summary>
        public INavigation _navigation { get; set; }

        ImageSource _QRCode;

        ObservableCollection<User> _userList;

        /// <summary>
        /// Appended to every page key, so each callback can tell its own reply apart from the
        /// others.
        /// </summary>
        private long _modId { get; set; }
        private long _roomId { get; set; }

        /// <summary>
        /// Paging state. LoadAsync resets the page to 1 and asks for 10 per page; _IsNextAvailable
        /// is reset to true and then taken from the reply's NxtPg flag.
        /// </summary>
        int _CurrentPage = 1;
        int _pageSize = 10;
        bool _IsNextAvailable = true;

        /// <summary>
        /// Display texts are set once in the constructor and translated through the t() extension;
        /// EmptyImg and AddIcon hold image file names. These raise no change notification, so later
        /// assignments would not reach a bound view.
        /// </summary>
        public string roomAuthorizeUser { get; set; }
        public string EmptyImg { get; set; }
        public string EmptyTi { get; set; }
        public string EmptyMsg { get; set; }
        public string AddIcon { get; set; }
        public string btnSubmit { get; set; }

        /// <summary>
        /// Set from the QR callback in LoadRoomAuthorizeUserAsync; the setter's notification makes
        /// a bound image reload.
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

        /// <summary>
        /// setData replaces the whole collection rather than editing items, so this setter's
        /// notification is what refreshes the list.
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

        public string txtMobileNo
        {
            get { return _txtMobileNo; }
            set
            {
                _txtMobileNo = value;
                RaisePropertyChanged("lengthtext");
            }
        }

        public bool IsError
        {
            get { return _IsError; }
            set
            {
                _IsError = value;
                RaisePropertyChanged("IsError");
            }
        }

        string _txtMobileNo;
        bool _IsError;
        String _placeholderText;
        /// <summary>
        /// The getter writes the translated prompt into the backing field on every read, so it
        /// always returns that text whatever the setter stored.
        /// </summary>
        public String placeholderText
        {
            get
            {
                return _placeholderText = "Enter your phone number".t();
            }
            set
            {
                _placeholderText = value;
                RaisePropertyChanged("placeholderText");
            }
        }

        bool _IsRefreshing;
        public bool IsRefreshing
        {
            get
            {
                return _IsRefreshing;
            }
            set
            {
                _IsRefreshing = value;
                RaisePropertyChanged("IsRefreshing");
            }
        }

        bool _ShowEmptyRecord;
        public bool ShowEmptyRecord
        {
            get
            {
                return _ShowEmptyRecord;
            }
            set
            {
                _ShowEmptyRecord = value;
                RaisePropertyChanged("ShowEmptyRecord");
            }
        }

        bool _ShowListView = true;
        public bool ShowListView
        {
            get
            {
                return _ShowListView;
            }
            set
            {
                _ShowListView = value;
                RaisePropertyChanged("ShowListView");
            }
        }


        //add user handler
        string _txtUserMobileNo;

        String _placeholderUserText;
        /// <summary>
        /// Works like placeholderText: each read overwrites the field with the translated prompt.
        /// </summary>
        public String placeholderUserText
        {
            get
            {
                return _placeholderUserText = "Enter your phone number".t();
            }
            set
            {
                _placeholderUserText = value;
                RaisePropertyChanged("placeholderUserText");
            }
        }

        /// <summary>
        /// Read by SubmitUserCommand as the number to authorise for this room.
        /// </summary>
        public string txtUserMobileNo
        {
            get { return _txtUserMobileNo; }
            set
            {
                _txtUserMobileNo = value;
                RaisePropertyChanged("lengthtext");
            }
        }

        /// <summary>
        /// Keeps the navigation and room id used by every request and page push, and translates the
        /// fixed labels once.
        /// </summary>
        public SHRoomSettingViewModel(INavigation navi, long RoomId)
        {
            this._navigation = navi;
            _service = new SmartHomeService();

            _roomId = RoomId;

            roomAuthorizeUser = "Authorize Room's Users".t();
            EmptyImg = "noUser.png";
            EmptyTi = "Tap to Add Authorize Room User".t();

            AddIcon = "plussign.png";
            btnSubmit = "Submit".t();

        }

        /// <summary>
        /// Always restarts at page 1 with 10 users per page. It returns at once while IsBusy is
        /// set, so a refresh during another request is dropped. Being async void, it cannot be
        /// awaited by callers, and the delete callback starts it without waiting.
        /// </summary>
        public async void LoadAsync()
        {
            string CACHE_PAGEKEY = "UserList_" + _modId.ToString();

            if (IsBusy)
            {
               
                return;
            }
         

            IsBusy = true;


            try
            {
                var o = CacheSystem.Current;
                // Replacing the callback here means a late reply to an earlier request reaches
                // this handler, where the key check drops it.
                o.OnDataArrived = delegate (string pageKey, string strData, bool IsFromCache)  // Called back when data arrived
                {
                    if (pageKey != CACHE_PAGEKEY)  // Check that the data is match our request.
                        return;

                    // Cleared here as well as in finally because the reply can arrive through this
                    // callback. A null or non-Success reply leaves the list unchanged, but
                    // IsRefreshing is still cleared below.
                    IsBusy = false;

                    var ret = JsonConvert.DeserializeObject<GetAuthoriseUserList_response>(strData);
                    if (ret != null && ret.status == enum_Status.Success)
                    {
                        setData(ret);

                    }

                    IsRefreshing = false;
                };



                _IsNextAvailable = true;
                _CurrentPage = 1;


                // Turns the refresh indicator on; only the callback turns it off again.
                IsRefreshing = true;

                var endpoint = _service.getRoomAuthoriseUserListEndPoint(_roomId, _CurrentPage, _pageSize);

                await o.LoadAsync2(CACHE_PAGEKEY, endpoint, false);







            }
            finally
            {
                IsBusy = false;
            }


        }


        /// <summary>
        /// Requests the room's authorisation QR code for the current property (GlobalVar.PropId)
        /// and this room, using the same busy guard and callback pattern as LoadAsync.
        /// </summary>
        public async Task LoadRoomAuthorizeUserAsync()
        {
            string CACHE_PAGEKEY = "AddRoomAuthorizeUser" + _modId.ToString();

            if (IsBusy)
            {
              
                return;
            }

            IsBusy = true;


            try
            {
                var o = CacheSystem.Current;
                o.OnDataArrived = delegate (string pageKey, string strData, bool IsFromCache)  // Called back when data arrived
                {
                    if (pageKey != CACHE_PAGEKEY)  // Check that the data is match our request.
                        return;

                    IsBusy = false;

                    var ret = JsonConvert.DeserializeObject<TransferOwnerShipQRCode_Response>(strData);
                    if (ret != null && ret.status == enum_Status.Success)
                    {
                        // Caching is turned off, so the image is fetched from the returned URI
                        // each time instead of a stored copy being reused.
                        QRCode = new UriImageSource()
                        {
                            Uri = new Uri(ret.QRCode),
                            CachingEnabled = false,
                        };


                    }

                    IsRefreshing = false;
                };


              
                IsRefreshing = true;

                var endpoint = _service.getRoomAuthoriseQR(GlobalVar.PropId, _roomId);

                await o.LoadAsync2(CACHE_PAGEKEY, endpoint, false);











            }
            finally
            {
                IsBusy = false;
            }


        }

        /// <summary>
        /// Example: a reply with an empty List shows the empty-state view and hides the list; a
        /// reply with 3 users does the reverse. Exactly one of the two views is visible afterwards.
        /// </summary>
        private async void setData(GetAuthoriseUserList_response data)
        {

            _IsNextAvailable = data.NxtPg;

            UserList = data.List;

            if(UserList.Count == 0 )
            {
                ShowEmptyRecord = true;
                ShowListView = false;
            }
            else
            {
                ShowListView = true;
                ShowEmptyRecord = false;
            }
        }


        Command _goUserCommand;
        public Command goUserCommand
        {
            get
            {
                // Built on first read and cached, so the view always gets the same Command. It
                // opens the add-user page for this room; exceptions thrown while creating the page
                // or starting the push are swallowed.
                return _goUserCommand = _goUserCommand ?? new Command(() =>
                {
                    try
                    {
                        var pushPage = new addRoomAuthorizeUserPage(_roomId);
                        _navigation.PushAsync(pushPage);
                    }
                    catch { }
                });
            }
        }


        Command _AddUserCommand;
        public Command AddUserCommand
        {
            get
            {
                // Performs the same action as goUserCommand, exposed under a second name for
                // another binding.
                return _AddUserCommand = _AddUserCommand ?? new Command(() =>
                {
                    try
                    {
                        var pushPage = new addRoomAuthorizeUserPage(_roomId);
                        _navigation.PushAsync(pushPage);
                    }
                    catch { }
                });
            }
        }
        Command _SubmitUserCommand;
        public Command SubmitUserCommand
        {
            get
            {
                // Checks the entered number first, then sends an add request for this property,
                // room and number.
                return _SubmitUserCommand = _SubmitUserCommand ?? new Command(async () =>
                {
                    // A blank or whitespace-only number sets the error flag, and a number clears
                    // it. While IsError is true, the message is shown and no request is sent.
                    IsError = String.IsNullOrWhiteSpace(txtUserMobileNo);


                    if (IsError)
                    {
                        await DependencyService.Get<IGlobalFunc>().DisplayMessage("Please fill up the Mobile No.".t(), "", "OK".t());
                        return;
                    }

                    string CACHE_PAGEKEY = "AddRoomUser_" + _modId.ToString();
                    try
                    {
                        var o = CacheSystem.Current;

                        var endpoint = _service.addRoomAuthoriseUserEndPoint(GlobalVar.PropId, _roomId, txtUserMobileNo);

                        // On a Success reply it shows a confirmation and pops back to the previous
                        // page. Any other reply leaves the page open with no message.
                        o.OnDataArrived = async delegate (string pageKey, string strData, bool IsFromCache)  // Called back when data arrived
                        {
                            if (pageKey != CACHE_PAGEKEY)  // Check that the data is match our request.
                                return;

                            IsBusy = false;

                            var ret = JsonConvert.DeserializeObject<BaseServerResponse>(strData);
                            if (ret != null && ret.status == enum_Status.Success)
                            {
                                await DependencyService.Get<IGlobalFunc>().DisplayMessage("Authorize user added successfully.".t(), "", "OK".t());
                                await _navigation.PopAsync();

                            }

                        };

                        await o.LoadAsync2(CACHE_PAGEKEY, endpoint, false);







                    }
                    finally
                    {
                        IsBusy = false;
                    }



                });
            }
        }


        Command<User> _DeleteItem;
        public Command<User> DeleteItem
        {
            get
            {
                // Asks for confirmation before deleting. The result is matched as a button
                // position: 1 corresponds to YES in the array, while 0 and any other value fall
                // through to break and do nothing.
                return _DeleteItem = _DeleteItem ?? new Command<User>(async (User model) =>
                {

                    var result = await DependencyService.Get<IGlobalFunc>().ShowAlert("Confirm delete the authorize user?".t(), "", new string[] { "NO".t(), "YES".t() });

                    switch (result)
                    {
                        case 0:
                        default:
                            break;

                        case 1:


                            string CACHE_PAGEKEY = "DeleteRoomUser_" + _modId.ToString();

                            // The busy check comes after the confirmation dialog, so the prompt
                            // can still appear while another request runs; the delete is then
                            // dropped.
                            if (IsBusy)
                            {
                              
                                return;
                            }


                            IsBusy = true;


                            try
                            {
                                var o = CacheSystem.Current;

                                // The endpoint is built from the selected user's Id and the
                                // property id, not from the room id.
                                var endpoint = _service.deleteRoomAuthoriseUserEndPoint(model.Id, GlobalVar.PropId);

                                o.OnDataArrived = async delegate (string pageKey, string strData, bool IsFromCache)  // Called back when data arrived
                                {
                                    if (pageKey != CACHE_PAGEKEY)  // Check that the data is match our request.
                                        return;

                                    // IsBusy must be cleared before LoadAsync is called, otherwise
                                    // LoadAsync's own busy check would skip the reload.
                                    IsBusy = false;

                                    var ret = JsonConvert.DeserializeObject<BaseServerResponse>(strData);
                                    if (ret != null && ret.status == enum_Status.Success)
                                    {
                                        // LoadAsync installs its own OnDataArrived handler,
                                        // replacing this one, and then fetches page 1 again so the
                                        // deleted user disappears from the list.
                                        LoadAsync();
                                        await DependencyService.Get<IGlobalFunc>().DisplayMessage("Delete authorize user successfully.".t(), "", "OK".t());

                                    }


                                };

                                await o.LoadAsync2(CACHE_PAGEKEY, endpoint, false);







                            }
                            finally
                            {
                                IsBusy = false;
                            }

                            break;
                    }



                });
            }
        }


        Command _RefreshCommand;
        public Command RefreshCommand
        {
            get
            {
                // Reloads from page 1 through LoadAsync; exceptions thrown before LoadAsync
                // reaches its first await are caught and ignored.
                return _RefreshCommand = _RefreshCommand ?? new Command(() =>
                {
                    try
                    {
                        LoadAsync();
                    }
                    catch { }
                });
            }
        }

    }
}
