/*
 * Holds the app's shared vocabulary across three namespaces: service interfaces, cart delegates
 * and enums. Most services take a long ModId plus item ids and return a Task of a response type
 * for callers to await. IBookingService, IFileOperation and IBeaconLocater return plain values
 * instead. valritec.Services adds a beacon service contract with its own InitStatus and Proximity
 * enums. Every enum member is given an explicit number, some with gaps or out of declaration
 * order, so an int cast maps by that number, never by position.
 */
namespace TabbedApp
{
    /// <summary>
    /// Starts at 1, so default(CardType), and any field left unset, is 0. That names no member, and
    /// Enum.IsDefined returns false for it. The same holds for every enum here whose lowest value
    /// is 1.
    /// </summary>
    public enum CardType
    {
        Expired = 1,
        Valid = 2,
    }

    public enum CouponType
    {
        Used = 1,
        Unused = 2,
    }

    public enum DateType
    {
        Today = 1,
        Yesterday = 2,
    }

    /// <summary>
    /// Has one member. Casting any other int, such as 1002, gives an unnamed value whose ToString
    /// is just the number.
    /// </summary>
    public enum ErrCode
    {
        NumberAlreadyExists = 1001,
    }

    public enum EventType
    {
        Passed = 1,
        Today = 2,
        Future = 3,
    }

    public enum HistoryType
    {
        All = 1,
        Passed = 2,
        Present = 3,
    }

    /// <summary>
    /// Listing needs only the module id, while fetching an album's photos also takes the album id
    /// and a device id string.
    /// </summary>
    public interface IAlbumService
    {
        // Methods
        System.Threading.Tasks.Task<Album_Response> getAlbumList(long ModId);

        System.Threading.Tasks.Task<AlbumPhoto_Response> getAlbumPhoto(long ModId, long albumId, string deviceId);
    }

    /// <summary>
    /// Takes the domain and the credentials as plain strings and returns the agent settings
    /// response.
    /// </summary>
    public interface IAppService
    {
        // Methods
        System.Threading.Tasks.Task<DataStruc_AgentSettingsResp> getAppList(string domain, string username, string password);
    }

    /// <summary>
    /// OnFinishedPlaying is a settable Action property, not an event, so a plain assignment
    /// replaces any earlier callback. Play() takes no path, so it can only act on what the
    /// implementation already holds.
    /// </summary>
    public interface IAudioPlayerService
    {
        // Properties
        System.Action OnFinishedPlaying { get; set; }

        // Methods
        void Play(string pathToAudioFile);

        void Play();

        void Pause();
    }

    /// <summary>
    /// GetAvailableBeacons returns a List synchronously. Pause and resume come as a pair with no
    /// arguments.
    /// </summary>
    public interface IBeaconLocater
    {
        // Methods
        System.Collections.Generic.List<BeaconItem> GetAvailableBeacons();

        void PauseTracking();

        void ResumeTracking();
    }

    /// <summary>
    /// getUserProfile has the same signature as IProfileService.getUserProfile, so one class
    /// implementing both can satisfy them with a single method.
    /// </summary>
    public interface IBlogService
    {
        System.Threading.Tasks.Task<BlogList_Response> getBlogList(long ModId);

        System.Threading.Tasks.Task<BlogDetail_Response> getDetail(long ModId, long blogId);

        System.Threading.Tasks.Task<CommentList_Response> getComment(long ModId, long blogId, string comment);

        System.Threading.Tasks.Task<DataStruc_UserProfile> getUserProfile();
    }

    /// <summary>
    /// Every method returns a string synchronously from ids, dates and text. The inputs build on
    /// each other: the booking form needs the timeslot inputs plus the timeslot, and submit needs
    /// those plus formData.
    /// </summary>
    public interface IBookingService
    {
        // Methods
        string getBranchEndPoint(long groupModId);

        string getDaySlotsEndPoint(long selectedModId, int iYear, int iMonth);

        string getTimeslotEndPoint(long groupModId, long selectedModId, System.DateTime dt);

        string getBookingFormEndPoint(long groupModId, long selectedModId, System.DateTime dt, string timeslot);

        string getSubmitFormEndPoint(long groupModId, long selectedModId, System.DateTime dt, string timslot, string formData);

        /// <summary>
        /// Takes a HistoryType filter plus page and pageSize ints alongside the group module id.
        /// </summary>
        string getBoookingHistoryListingEndPoint(long groudModId, HistoryType hType, int page, int pageSize);

        string getBoookingHistoryDetailsEndPoint(long groudModId, long selectedModId, long bookingId);
    }

    public interface IContactUsService
    {
        // Methods
        System.Threading.Tasks.Task<ContactUsModel> getContactUs(long moduleId);
    }

    /// <summary>
    /// The detail call needs the coupon id as well as the module id used for the list.
    /// </summary>
    public interface ICouponService
    {
        System.Threading.Tasks.Task<List_Response_Coupon> getCouponList(long ModId);

        System.Threading.Tasks.Task<Detail_Response_Coupon> getCouponListDetail(long ModId, long couponId);
    }

    public interface IEventService
    {
        System.Threading.Tasks.Task<List_Response_Event> getEventList(long ModId);

        System.Threading.Tasks.Task<Detail_Response_Event> getEventDetail(long ModId, long EventId);
    }

    /// <summary>
    /// All paths are strings. UrlSave2File takes a source URL and a target file path, and
    /// ReadAllBytes returns the whole file as one array.
    /// </summary>
    public interface IFileOperation
    {
        // Methods
        void SaveText(string filePath, string text);

        string LoadText(string filePath);

        void CreateDirectory(string DirPath);

        byte[] ReadAllBytes(string filePath);

        void DeleteFile(string filePath);

        bool IsFileExisting(string filePath);

        void UrlSave2File(string strUrl, string strSaveToFile);
    }

    public interface IIntroPageSource
    {
        System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<IntroPage>> loadIntroPageAsync();
    }

    /// <summary>
    /// Detail needs both cardId and userCardId, not the card id alone.
    /// </summary>
    public interface ILoyaltyCardService
    {
        System.Threading.Tasks.Task<List_Response> getLoyaltyCard(long ModId);

        System.Threading.Tasks.Task<Detail_Response> getLoyaltyCardDetail(long ModId, long cardId, long userCardId);
    }

    /// <summary>
    /// Extends INotifyPropertyChanged so an implementation can raise change notices. Each Update
    /// method sends one field and returns BaseServerResponse. UpdateSex takes
    /// DataStruc_UserProfile.enum_Sex, a different type from the Sex enum below.
    /// </summary>
    public interface IProfileService : System.ComponentModel.INotifyPropertyChanged
    {
        // Methods
        System.Threading.Tasks.Task<DataStruc_UserProfile> getUserProfile();

        System.Threading.Tasks.Task<BaseServerResponse> UpdateProfilePicture(string strPath);

        System.Threading.Tasks.Task<BaseServerResponse> UpdateNickName(string nickName);

        System.Threading.Tasks.Task<BaseServerResponse> UpdatePhone(string phone);

        System.Threading.Tasks.Task<BaseServerResponse> UpdateEmail(string email);

        System.Threading.Tasks.Task<BaseServerResponse> UpdateSex(DataStruc_UserProfile.enum_Sex sex);

        System.Threading.Tasks.Task<BaseServerResponse> UpdateSignature(string signature);

        /// <summary>
        /// Takes a DateTime, not a number of years.
        /// </summary>
        System.Threading.Tasks.Task<BaseServerResponse> UpdateAge(System.DateTime age);

        System.Threading.Tasks.Task<BaseServerResponse> UpdateMaritalStatus(DataStruc_UserProfile.enum_MaritalStatus maritalStatus);

        System.Threading.Tasks.Task<BaseServerResponse> UpdateHomeState(string HomeState);

        System.Threading.Tasks.Task<BaseServerResponse> UpdateHomeCity(string HomeCity);
    }

    public interface IRankingService
    {
        // Methods
        System.Threading.Tasks.Task<Ranking_Response> getRanking(long ModId);
    }

    /// <summary>
    /// Returns WalletInfo_Response, the same type IWalletService.getWallet returns.
    /// </summary>
    public interface IReferralService
    {
        // Methods
        System.Threading.Tasks.Task<WalletInfo_Response> getReferral(long ModId, string refkey);
    }

    public interface IShareService
    {
        // Methods
        System.Threading.Tasks.Task<ShareList_Response> getShareList();
    }

    /// <summary>
    /// With CallerMemberName, calling RaisePropertyChanged() with no argument inside a property
    /// setter passes that property's name, filled in by the compiler.
    /// </summary>
    public interface IViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        // Methods
        void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null);
    }

    /// <summary>
    /// walletId is a plain int whose values line up with enum_WalletId, so
    /// (int)enum_WalletId.Wallet2 gives 2. Amounts are decimal, so values like 10.10 keep exact
    /// base-10 digits.
    /// </summary>
    public interface IWalletService
    {
        System.Threading.Tasks.Task<WalletInfo_Response> getWallet(long ModId);

        System.Threading.Tasks.Task<Face2FaceTransfer_Response> getTransferF2F(long ModId, int walletId, decimal Amt);

        /// <summary>
        /// The transfer by login id returns only a BaseServerResponse, while the face-to-face
        /// transfer returns its own response type.
        /// </summary>
        System.Threading.Tasks.Task<BaseServerResponse> getTransferID(long ModId, int walletId, decimal Amt, string loginId);

        System.Threading.Tasks.Task<TransactionHistory_Response> getTransactionHistory(long ModId, int walletId);

        System.Threading.Tasks.Task<InstallmentPayment_Response> getInstallmentPayment(long ModId, int walletId);
    }

    public enum ListingType
    {
        New = 1,
        Redeemed = 2,
    }

    /// <summary>
    /// None is 0, so an unset Movement reads as None.
    /// </summary>
    public enum Movement
    {
        None = 0,
        Stationary = 1,
        Toward = 2,
        Away = 3,
    }

    /// <summary>
    /// ASC is 0, so an unset Order is ascending.
    /// </summary>
    public enum Order
    {
        ASC = 0,
        DESC = 1,
    }

    /// <summary>
    /// Same names and numbers as valritec.Services.Proximity but a separate type, so code naming
    /// both must qualify it; a cast between them keeps the meaning because the numbers match.
    /// </summary>
    public enum Proximity
    {
        Unknown = 0,
        Immediate = 1,
        Near = 2,
        Far = 3,
    }

    /// <summary>
    /// MALE is 0, so an unset Sex reads as MALE.
    /// </summary>
    public enum Sex
    {
        MALE = 0,
        FEMALE = 1,
    }

    /// <summary>
    /// Name is 0 and is the default. The other keys run 1 to 4 in order.
    /// </summary>
    public enum SortBy
    {
        Name = 0,
        MostHits = 1,
        TopSales = 2,
        Latest = 3,
        Price = 4,
    }

    /// <summary>
    /// Cart delegates identify the cart by a string id. Any matching method, static or instance,
    /// can be assigned.
    /// </summary>
    public delegate void cartCleared(string cartId);

    /// <summary>
    /// Added and removed share one parameter list, so one handler method can be assigned to both
    /// delegate types.
    /// </summary>
    public delegate void cartItemAdded(string cartId, string prodId, System.Collections.Generic.List<ProductOption> prodOption);

    public delegate void cartItemremoved(string cartId, string prodId, System.Collections.Generic.List<ProductOption> prodOption);

    /// <summary>
    /// The total arrives as a double, unlike the decimal amounts in IWalletService.
    /// </summary>
    public delegate void cartTotalPriceUpdated(string cartId, double totalPrice);

    public enum enum_Action
    {
        Add = 0,
        Edit = 1,
        Delete = 2,
    }

    /// <summary>
    /// EndUser is 0 and so is the default.
    /// </summary>
    public enum enum_AppType
    {
        EndUser = 0,
        Agent = 1,
        TOS = 2,
        WebView = 3,
    }

    public enum enum_CouponType
    {
        Discount = 1,
        Buy1Free1 = 2,
        Rebate = 3,
    }

    public enum enum_DeliveryStatus
    {
        Pending = 0,
        Delivered = 1,
    }

    /// <summary>
    /// The member named Null is 0, so an unset discount type reads as Null rather than C# null.
    /// </summary>
    public enum enum_DiscountType
    {
        Null = 0,
        Amount = 1,
        Percentage = 2,
    }

    /// <summary>
    /// GUIDMMSS_NOT_FOUND is declared first but is 999. Enum.GetValues sorts by value, so it comes
    /// last there, after the shopping codes 1 to 5.
    /// </summary>
    public enum enum_ErrorCode
    {
        GUIDMMSS_NOT_FOUND = 999,
        SHOPPING_PRODUCT_NOT_FOUND = 1,
        SHOPPING_PRICE_NOT_FOUND = 2,
        SHOPPING_PRICE_NOT_VALID = 3,
        SHOPPING_OPTION_NOT_FOUND = 4,
        SHOPPING_STOCK_NOT_ENOUGH = 5,
    }

    public enum enum_EventStatus
    {
        OnGoing = 1,
        Past = 2,
    }

    /// <summary>
    /// Numbers run 1 to 13, then jump to 20 to 23, so 14 to 19 cast to unnamed values.
    /// </summary>
    public enum enum_FieldType
    {
        DatePicker = 1,
        TimePacker = 2,
        gender = 3,
        country = 4,
        state = 5,
        tel = 6,
        location = 7,
        Picker = 8,
        TextBox = 9,
        Editor = 10,
        email = 11,
        number = 12,
        Switch = 13,
        Label = 20,
        Image = 21,
        SubmitButton = 22,
        GroupButton = 23,
    }

    /// <summary>
    /// Each BuyNFree1 has value N minus 1: Buy2Free1 is 1 and Buy12Free1 is 11, so value plus 1
    /// gives the N in the name.
    /// </summary>
    public enum enum_FreeType
    {
        Buy2Free1 = 1,
        Buy3Free1 = 2,
        Buy4Free1 = 3,
        Buy5Free1 = 4,
        Buy6Free1 = 5,
        Buy7Free1 = 6,
        Buy8Free1 = 7,
        Buy9Free1 = 8,
        Buy10Free1 = 9,
        Buy11Free1 = 10,
        Buy12Free1 = 11,
    }

    public enum enum_GSTType
    {
        Inclusive = 1,
        Exclusive = 2,
        NotApplicable = 3,
    }

    public enum enum_Keyboard
    {
        Default = 0,
        Chat = 1,
        Email = 2,
        Numeric = 3,
        Telephone = 4,
        Text = 5,
        Url = 6,
    }

    public enum enum_LayoutOptions
    {
        Start = 1,
        StartAndExpend = 2,
        Center = 3,
        CenterAndExpend = 4,
        End = 5,
        EndAndExpend = 6,
        Fill = 7,
        FillAndExpend = 8,
    }

    public enum enum_MealType
    {
        NA = 0,
        Breakfast = 1,
        Lunch = 2,
        Dinner = 3,
    }

    public enum enum_MediaType
    {
        Photo = 0,
        YouTubeVideoLink = 1,
    }

    public enum enum_MerchantType
    {
        All = 0,
        Delivery = 1,
        NonDelivery = 2,
    }

    /// <summary>
    /// Values are not contiguous: 1 to 34, then 100, 701 to 703, 801 to 802 and 995 to 998. Code
    /// that loops or indexes by number must not assume a dense range.
    /// </summary>
    public enum enum_ModuleType
    {
        Map = 1,
        Click2Call = 2,
        OnlineSupport = 3,
        Shopping = 4,
        Coupons = 5,
        LoyaltyCard = 6,
        Form = 7,
        AboutUs = 8,
        ProfileUpdate = 9,
        Testimonial = 10,
        BarcodeScanner = 11,
        ChangePassword = 12,
        Click2SMS = 13,
        Click2Email = 14,
        InfoPage = 15,
        CustomHTML = 16,
        MessageInbox = 17,
        Event = 18,
        Booking = 19,
        PhotoGallery = 20,
        Membership = 21,
        ContactUs = 22,
        ModuleGroup = 23,
        HierarchyChart = 24,
        Blog = 25,
        Referral = 26,
        Wallet = 27,
        Ranking = 28,
        MyPersonalInfo = 29,
        MbzCmdModule = 30,
        TableOrder = 31,
        ShareTrading = 32,
        EnterReferralCode = 33,
        Rewards = 34,
        CustomNativeModule = 100,
        MainShoppingPage = 701,
        ProductListingPage = 702,
        MyProfilePage = 703,
        Website = 801,
        Logout = 802,
        AppConfig = 995,
        TestPage = 996,
        SupportedFont = 997,
        SystemInfo = 998,
    }

    /// <summary>
    /// Declared out of numeric order, with CCOnDeliv 5, CashOnDeliv 4 and ManualBankIn 3 at the
    /// end, and with gaps such as 7 and 9 to 13. Only the numbers define each member.
    /// </summary>
    public enum enum_PaymentType
    {
        WalletPay = 1,
        IPay88_CreditCard = 2,
        IPay88_Maybank2U = 6,
        IPay88_Alliance_Online_Transfer = 8,
        IPay88_RHB = 14,
        IPay88_Hong_Leong_Bank_Transfer = 15,
        IPay88_MobileMoney = 17,
        IPay88_CIMB_Click = 20,
        Paypal = 60,
        AliPay = 70,
        CCOnDeliv = 5,
        CashOnDeliv = 4,
        ManualBankIn = 3,
    }

    /// <summary>
    /// Create_Post is 22, set apart from Create_Get at 2. The remaining operations keep 3 to 5.
    /// </summary>
    public enum enum_ReqType
    {
        List = 1,
        Create_Get = 2,
        Create_Post = 22,
        Read = 3,
        Update = 4,
        Delete = 5,
    }

    public enum enum_RewardStatus
    {
        Pending = 0,
        Ready = 1,
        Used = 2,
    }

    public enum enum_StampStatus
    {
        Active = 1,
        Full = 2,
        Redeemed = 3,
        Deleted = 4,
    }

    public enum enum_StampType
    {
        Text = 1,
        Icon = 2,
        Chopped = 3,
    }

    /// <summary>
    /// Failed is 0, so an unset status reads as Failed, not Success.
    /// </summary>
    public enum enum_Status
    {
        Failed = 0,
        Success = 1,
        NoAction = 2,
    }

    /// <summary>
    /// Only 2 and 9 are named. Any other cast int prints as its number.
    /// </summary>
    public enum enum_TOSStatus
    {
        Running = 2,
        Sold_Out = 9,
    }

    public enum enum_TableOrderStatus
    {
        NA = 0,
        Pending = 1,
        InProgress = 2,
        Completed = 3,
        Cancelled = 4,
    }

    public enum enum_TableType
    {
        Table = 0,
        PreOrder = 1,
        TakeAway = 2,
    }

    public enum enum_Theme
    {
        Beauty = 1,
        Bistro = 2,
        Cafe = 3,
        Fashion = 4,
        Hotel = 5,
        Learning = 6,
        Office = 7,
        Property = 8,
        Spa = 9,
        Travel = 10,
    }

    public enum enum_TradeType
    {
        Buy = 1,
        Sell = 2,
    }

    public enum enum_WDType
    {
        WithdrawDone = 0,
        Available = 1,
        Unavailable = 2,
    }

    /// <summary>
    /// Wallet1 to Wallet4 equal their index, so (enum_WalletId)3 is Wallet3. None is 0 and is the
    /// default.
    /// </summary>
    public enum enum_WalletId
    {
        None = 0,
        Wallet1 = 1,
        Wallet2 = 2,
        Wallet3 = 3,
        Wallet4 = 4,
    }

    /// <summary>
    /// StartUpV2 is 18, a separate value from StartUp at 1, not a replacement for it.
    /// </summary>
    public enum enum_WebServiceMsgType
    {
        StartUp = 1,
        Login = 2,
        RegAPNS = 3,
        SaveGPSData = 4,
        GetAgentSettings = 5,
        GetAppId = 6,
        StatusDownload = 7,
        Scanner = 8,
        SetRef = 9,
        NLogin = 10,
        NForgotPw = 11,
        NReg1 = 12,
        NReg2 = 13,
        UpdtPaymentStatus = 14,
        UserProfileReq = 15,
        UserProfileUpdt = 16,
        AboutUsReq = 17,
        StartUpV2 = 18,
        NForgotWalletPin = 19,
    }

    public enum enum_WithdrawType
    {
        NotAvailable = 0,
        Available = 1,
        Paid = 2,
    }

    public enum enum_toobarType
    {
        Favorite = 1,
        Checkout = 2,
        Custom = 3,
        SocialSharing = 4,
        Listing = 5,
    }
}
namespace TabbedApp.Enums
{
    public enum CMSFontAttributes
    {
        None = 0,
        Bold = 1,
        Italic = 2,
    }

    public enum ImageLayoutType
    {
        ImageLayout1 = 1,
        ImageLayout2 = 2,
        ImageLayout3 = 3,
        ImageLayout4 = 4,
        ImageLayout5 = 5,
        ImageLayout6 = 6,
    }

    /// <summary>
    /// Numbers skip 19: HorizontalProductScroll is 20, so 19 casts to an unnamed value.
    /// </summary>
    public enum SCItemType
    {
        CarouselView = 0,
        Image01 = 1,
        Separator01 = 2,
        GridIcons01 = 3,
        Product01 = 4,
        Product02 = 5,
        Product03 = 6,
        Product04 = 7,
        Product05 = 8,
        Product06 = 9,
        Address = 10,
        GPSPoint = 11,
        Contact = 12,
        SMS = 13,
        Email = 14,
        Website = 15,
        OtherInfo = 16,
        ProductInfo = 17,
        ProductOption = 18,
        HorizontalProductScroll = 20,
        DetailPhoto = 21,
    }

    /// <summary>
    /// No is 0 and is the default.
    /// </summary>
    public enum StockControl
    {
        No = 0,
        One_Tier = 1,
        Multi_Tier = 2,
    }
}
namespace valritec.Services
{
    /// <summary>
    /// Offers two parallel sets, secure and plain. Each has its own region list, Ranged event
    /// delivering an IEnumerable of beacons, start methods and stop-all methods.
    /// </summary>
    public interface IBeaconService
    {
        // Properties
        System.Collections.Generic.IList<valritec.Models.BeaconRegion> SecureRegions { get; set; }

        System.Collections.Generic.IList<valritec.Models.BeaconRegion> Regions { get; set; }

        // Events
        event System.EventHandler<System.Collections.Generic.IEnumerable<valritec.Models.Beacon>> SecureRanged;

        event System.EventHandler<System.Collections.Generic.IEnumerable<valritec.Models.Beacon>> Ranged;

        // Methods
        System.Threading.Tasks.Task<InitStatus> CheckQualificationAsync();

        /// <summary>
        /// major and minor are ushort, so each must fit 0 to 65535. The other overload takes a
        /// ready BeaconRegion instead.
        /// </summary>
        void StartSecureRanging(string uuid, ushort major, ushort minor, string identifier);

        void StartSecureRanging(valritec.Models.BeaconRegion region);

        void StartSecureMonitoring(valritec.Models.BeaconRegion region);

        void StopAllSecureRanging();

        void StopAllSecureMonitoring();

        void StartMonitoring(valritec.Models.BeaconRegion region);

        void StartRanging(valritec.Models.BeaconRegion region);

        void StopAllMonitoring();

        void StopAllRanging();

        /// <summary>
        /// Init returns only a bool, while CheckQualificationAsync reports the reason through
        /// InitStatus.
        /// </summary>
        System.Threading.Tasks.Task<bool> Init(string appId, string appToken);

        bool IsBeaconFound();
    }

    /// <summary>
    /// Success is 4, not 0. An unset InitStatus therefore reads as Unknown, never as Success.
    /// </summary>
    public enum InitStatus
    {
        Unknown = 0,
        PermissionDenied = 1,
        LocationServicesDisabled = 2,
        BluetoothOff = 3,
        Success = 4,
    }

    /// <summary>
    /// Inside valritec.Services an unqualified Proximity binds to this enum, not to
    /// TabbedApp.Proximity.
    /// </summary>
    public enum Proximity
    {
        Unknown = 0,
        Immediate = 1,
        Near = 2,
        Far = 3,
    }
}
