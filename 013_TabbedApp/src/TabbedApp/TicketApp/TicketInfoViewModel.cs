/*
 * Holds the ticket details and visibility flags that the ticket page binds to, and fetches them
 * from the server. LoadAsync and useCommand both build an encrypted URL through TicketAppService,
 * set a handler on the shared CacheSystem.Current and call LoadAsync2 with a key made from the
 * module and ticket ids. The handler ignores data for other keys and deserializes a
 * GetTicketInfo_Response. On Success status it copies the response into the bound properties,
 * which recomputes the flags. A call made while the inherited IsBusy flag is set returns without
 * doing anything.
 */
using CalneRen;
using Newtonsoft.Json;
using System;
using Xamarin.Forms;


namespace TabbedApp.TicketApp
{
    public class TicketInfoViewModel : BaseViewModel
    {
        #region Attribute
        bool _ProfileImgVisible;
        bool _btnVisible;
        /// <summary>
        /// These are row heights, not bools: GridLength.Auto shows a row and a height of zero
        /// collapses it.
        /// </summary>
        GridLength _DtVisible = GridLength.Auto;
        GridLength _HandlerVisible = GridLength.Auto;
        /// <summary>
        /// Together with the defaults above, this initial state (Auto rows, button hidden, redeem
        /// shown, image hidden) matches what setData produces for a ticket that is not NoAction and
        /// has no attachment.
        /// </summary>
        bool _redeemVisible = true;

        string _fullName;
        string _ICNo;
        string _passport;
        string _mobileNo;
        string _organization;
        string _email;
        DateTime _dateOfPurchase;
        string _ticketNo;
        string _attachment;
        string _title;
        DateTime _ticketDate;
        string _descp;

        long _adminId;
        string _adminNm;
        DateTime _dateRedeem;

        enum_Status _ticketStatus;
        #endregion

        #region Property
        /// <summary>
        /// These are set only in the constructor and are used to build both the cache keys and the
        /// endpoint URLs.
        /// </summary>
        long _modId { get; set; }
        long _ticketId { get; set; }

        INavigation _navigation { get; set; }
        TicketAppService _service { get; set; }

        /// <summary>
        /// Each bindable property below stores its value and calls the inherited
        /// RaisePropertyChanged with no equality check, so assigning an unchanged value still
        /// notifies the view.
        /// </summary>
        public bool ProfileImgVisible
        {
            set
            {
                _ProfileImgVisible = value;
                RaisePropertyChanged();
            }
            get
            {
                return _ProfileImgVisible;
            }
        }

        /// <summary>
        /// Assigning 0 works through GridLength's implicit conversion from double and gives an
        /// absolute height of zero.
        /// </summary>
        public GridLength DtVisible
        {
            set
            {
                _DtVisible = value;
                RaisePropertyChanged();
            }
            get
            {
                return _DtVisible;
            }
        }

        public GridLength HandlerVisible
        {
            set
            {
                _HandlerVisible = value;
                RaisePropertyChanged();
            }
            get
            {
                return _HandlerVisible;
            }
        }

        /// <summary>
        /// After data arrives, this is true only when TicketStatus is NoAction; redeemVisible is
        /// always its opposite.
        /// </summary>
        public bool btnVisible
        {
            set
            {
                _btnVisible = value;
                RaisePropertyChanged();
            }
            get
            {
                return _btnVisible;
            }
        }

        public bool redeemVisible
        {
            set
            {
                _redeemVisible = value;
                RaisePropertyChanged();
            }
            get
            {
                return _redeemVisible;
            }
        }

        public string FullName
        {
            set
            {
                _fullName = value;
                RaisePropertyChanged();
            }
            get
            {
                return _fullName;
            }
        }

        public string ICNo
        {
            set
            {
                _ICNo = value;
                RaisePropertyChanged();
            }
            get
            {
                return _ICNo;
            }
        }

        public string Passport
        {
            set
            {
                _passport = value;
                RaisePropertyChanged();
            }
            get
            {
                return _passport;
            }
        }

        public string MobileNo
        {
            set
            {
                _mobileNo = value;
                RaisePropertyChanged();
            }
            get
            {
                return _mobileNo;
            }
        }

        public string Organization
        {
            set
            {
                _organization = value;
                RaisePropertyChanged();
            }
            get
            {
                return _organization;
            }
        }

        public string Email
        {
            set
            {
                _email = value;
                RaisePropertyChanged();
            }
            get
            {
                return _email;
            }
        }

        public DateTime DateOfPurchase
        {
            set
            {
                _dateOfPurchase = value;
                RaisePropertyChanged();
            }
            get
            {
                return _dateOfPurchase;
            }
        }

        public string TicketNo
        {
            set
            {
                _ticketNo = value;
                RaisePropertyChanged();
            }
            get
            {
                return _ticketNo;
            }
        }

        public string Attachment
        {
            set
            {
                _attachment = value;
                RaisePropertyChanged();
            }
            get
            {
                return _attachment;
            }
        }

        public string Title
        {
            set
            {
                _title = value;
                RaisePropertyChanged();
            }
            get
            {
                return _title;
            }
        }

        public DateTime ticketDate
        {
            set
            {
                _ticketDate = value;
                RaisePropertyChanged();
            }
            get
            {
                return _ticketDate;
            }
        }

        public string Descp
        {
            set
            {
                _descp = value;
                RaisePropertyChanged();
            }
            get
            {
                return _descp;
            }
        }

        public long AdminId
        {
            set
            {
                _adminId = value;
                RaisePropertyChanged();
            }
            get
            {
                return _adminId;
            }
        }

        public string AdminName
        {
            set
            {
                _adminNm = value;
                RaisePropertyChanged();
            }
            get
            {
                return _adminNm;
            }
        }

        public DateTime DateRedeem
        {
            set
            {
                _dateRedeem = value;
                RaisePropertyChanged();
            }
            get
            {
                return _dateRedeem;
            }
        }

        /// <summary>
        /// The setter does not update the visibility flags. They are derived from this value only
        /// inside setData and setData02, so setting TicketStatus on its own leaves the flags
        /// unchanged.
        /// </summary>
        public enum_Status TicketStatus
        {
            set
            {
                _ticketStatus = value;
                RaisePropertyChanged();
            }
            get
            {
                return _ticketStatus;
            }
        }
        #endregion

        /// <summary>
        /// Only stores its inputs and creates the service. No request is made until LoadAsync is
        /// called, which TicketInfoPage does on the page's first appearance.
        /// </summary>
        public TicketInfoViewModel(INavigation navi, long ModId, long TicketId)
        {
            _navigation = navi;
            _service = new TicketAppService();

            this._modId = ModId;
            this._ticketId = TicketId;
        }

        /// <summary>
        /// Because this method is async void, the caller cannot await it or observe its exceptions.
        /// Errors from building the URL or from LoadAsync2 are not caught here; only IsBusy is
        /// reset.
        /// </summary>
        public async void LoadAsync()
        {
            // For module 5 and ticket 12 the key is TicketInfo_5_12. The handler compares against
            // this key to recognise its own reply.
            string CACHE_PAGEKEY = "TicketInfo_" + this._modId.ToString() + "_" + this._ticketId.ToString();

            // Drops the call while another request on this view model is in progress, whether that
            // is a load or a use.
            if (IsBusy)
            {
                return;
            }

            IsBusy = true;

            try
            {
                var cm = CacheSystem.Current;

                string EndPoint = _service.getTicketInfoEndPoint(_modId, _ticketId);

                // OnDataArrived is assigned, not subscribed, so this replaces whatever handler was
                // set before on the shared cache, including the one from useCommand. The
                // callback's cache flag is ignored, so cached and fresh data are applied the same
                // way.
                cm.OnDataArrived = (pageKey, strData, IsFromCache) =>
                {
                    if (pageKey != CACHE_PAGEKEY)
                    {
                        return;
                    };
                    
                    // Clears IsBusy as soon as matching data arrives instead of waiting for the
                    // finally block.
                    IsBusy = false;

                    // A null result or any status other than Success leaves the current values as
                    // they are. Malformed JSON makes DeserializeObject throw inside the callback.
                    GetTicketInfo_Response model = JsonConvert.DeserializeObject<GetTicketInfo_Response>(strData);
                    if (model != null && model.status == enum_Status.Success)
                    {                        
                        setData(model);
                    }
                };

                // The handler is already set before this call, so a reply delivered during the
                // call is still caught. Any result the call returns is unused; data reaches this
                // view model only through OnDataArrived.
                await cm.LoadAsync2(CACHE_PAGEKEY, EndPoint);
            }
            finally
            {
                // Runs even when LoadAsync2 throws, so a failed request never leaves IsBusy set.
                IsBusy = false;
            }
        }

        /// <summary>
        /// Copies the response into the bound properties and then derives the visibility flags from
        /// the new TicketStatus. Each assignment raises its own change notification, so the view
        /// may refresh field by field.
        /// </summary>
        private void setData(GetTicketInfo_Response model)
        {
            FullName = model.FullName;
            ICNo = model.ICNo;
            Passport = model.Passport;
            MobileNo = model.MobileNo;
            Organization = model.Organization;
            Email = model.Email; 
            DateOfPurchase = model.DateOfPurchase;
            TicketNo = model.TicketNo;
            Attachment = model.Attachment;
            Title = model.Title;

            AdminName = model.AdminName;
            DateRedeem = model.DateRedeem;
            TicketStatus = model.TicketStatus;

            // Example: a NoAction ticket gets both rows at height 0, btnVisible true and
            // redeemVisible false. Any other status gets Auto rows, btnVisible false and
            // redeemVisible true.
            if (TicketStatus == enum_Status.NoAction)
            {
                DtVisible = 0;
                HandlerVisible = 0;
                btnVisible = true;
                redeemVisible = false;
            }
            else
            {
                DtVisible = GridLength.Auto;
                HandlerVisible = GridLength.Auto;
                btnVisible = false;
                redeemVisible = true;
            }

            // A null or empty Attachment sets ProfileImgVisible to false; any other text sets it
            // to true.
            if (!string.IsNullOrEmpty(Attachment))
            {
                ProfileImgVisible = true;
            }
            else
            {
                ProfileImgVisible = false;
            }
        }

        #region Event
        /// <summary>
        /// The Command is created on the first get and cached, so every binding gets the same
        /// instance. It has no CanExecute, so repeated taps are stopped only by the IsBusy check.
        /// </summary>
        Command _useCommand;
        public Command useCommand
        {
            get
            {
                return _useCommand ?? (_useCommand = new Command(async () =>
                {
                    // The prefix differs from LoadAsync's key (for ticket 12 in module 5 this
                    // gives useTicket_5_12), so an info reply cannot be taken for the use reply.
                    string CACHE_PAGEKEY = "useTicket_" + this._modId.ToString() + "_" + this._ticketId.ToString();

                    if (IsBusy)
                    {
                        return;
                    }

                    IsBusy = true;

                    try
                    {
                        var cm = CacheSystem.Current;

                        // Replaces LoadAsync's handler on the shared cache. From here on, a reply
                        // under the TicketInfo_ key is dropped until LoadAsync sets its handler
                        // again.
                        cm.OnDataArrived = (pageKey, strData, IsFromCache) =>
                        {
                            if (pageKey != CACHE_PAGEKEY)
                            {
                                return;
                            };
                          
                            IsBusy = false;

                            GetTicketInfo_Response model = JsonConvert.DeserializeObject<GetTicketInfo_Response>(strData);
                            if (model != null && model.status == enum_Status.Success)
                            {                                
                                setData02(model);
                            }
                        };

                        // The URL is built after the handler is set. LoadAsync does these in the
                        // opposite order; what matters is only that the handler exists before
                        // LoadAsync2 is called.
                        string EndPoint = _service.useTicketEndPoint(_modId, _ticketId);

                        await cm.LoadAsync2(CACHE_PAGEKEY, EndPoint);
                    }
                    finally
                    {
                        IsBusy = false;
                    }
                }));
            }
        }

        /// <summary>
        /// Applies the use reply with the same mapping and flag rules as setData, so the two must
        /// be changed together. If the reply's TicketStatus is no longer NoAction, the button turns
        /// off and the redeem flags and Auto rows turn on.
        /// </summary>
        private void setData02(GetTicketInfo_Response model)
        {
            FullName = model.FullName;
            ICNo = model.ICNo;
            Passport = model.Passport;
            MobileNo = model.MobileNo;
            Organization = model.Organization;
            Email = model.Email;
            DateOfPurchase = model.DateOfPurchase;
            TicketNo = model.TicketNo;
            Attachment = model.Attachment;
            Title = model.Title;

            AdminName = model.AdminName;
            DateRedeem = model.DateRedeem;
            TicketStatus = model.TicketStatus;

            if (TicketStatus == enum_Status.NoAction)
            {
                DtVisible = 0;
                HandlerVisible = 0;
                btnVisible = true;
                redeemVisible = false;
            }
            else
            {
                DtVisible = GridLength.Auto;
                HandlerVisible = GridLength.Auto;
                btnVisible = false;
                redeemVisible = true;
            }

            if (!string.IsNullOrEmpty(Attachment))
            {
                ProfileImgVisible = true;
            }
            else
            {
                ProfileImgVisible = false;
            }
        }
        #endregion
    }
}
