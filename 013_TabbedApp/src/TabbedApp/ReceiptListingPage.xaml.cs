/*
 * Shows a branch's receipt list. The page creates its view model, binds to it, and starts the load
 * only on its first appearance, so returning from a receipt does not fetch again. The view model
 * fetches through the shared cache under a module-and-branch key and sets Receipts from a
 * successful reply. Tapping a receipt pushes a web page of its ReceiptUrl, titled with its TblNm.
 */
using System.Collections.ObjectModel;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace TabbedApp
{
    /// <summary>
    /// The receipts of a branch's finished and cancelled orders; a tap shows the receipt.
    /// </summary>
    public partial class ReceiptListingPage : BaseContentPage
    {
        ReceiptListingViewModel _vm;
        /// <summary>
        /// Cleared at the first appearance, so later OnAppearing calls, such as after popping the
        /// receipt page, keep the loaded list.
        /// </summary>
        bool IsFirstTime = true;
        public ReceiptListingPage(long ModId, long BranchId)
        {
            InitializeComponent();
            _vm = new ReceiptListingViewModel(ModId, BranchId);
            this.BindingContext = _vm;
        }
        void Handle_ItemTapped(object sender, Xamarin.Forms.ItemTappedEventArgs e)
        {
            // The pattern match ignores taps on anything that is not a Receipt; the push is not
            // awaited.
            if (e.Item is Receipt receipt)
                Navigation.PushAsync(new UriWebPage(receipt.ReceiptUrl, receipt.TblNm));
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (IsFirstTime)
            {
                IsFirstTime = false;
                _vm.LoadAsync();
            }
        }
    }

    public class ReceiptListingViewModel : BaseViewModel
    {
        long _modId;
        long _branchId;
        TableOrderService _service;

        public ReceiptListingViewModel(long ModId, long BranchId)
        {
            _modId = ModId;
            _branchId = BranchId;
            _service = new TableOrderService(_modId);
        }

        ObservableCollection<Receipt> _Receipts;
        public ObservableCollection<Receipt> Receipts
        {
            get { return _Receipts; }
            set
            {
                if (object.Equals(_Receipts, value))
                    return;
                _Receipts = value;
                RaisePropertyChanged("Receipts");
            }
        }

        public async void LoadAsync()
        {
            // Module 3 and branch 7 give ReceiptList_3_7.
            string CACHE_PAGEKEY = "ReceiptList_" + _modId + "_" + _branchId;
            if (IsBusy)
                return;
            IsBusy = true;
            try
            {
                var p = CacheSystem.Current;
                var url = _service.getReceiptListEndPoint(_modId, _branchId);
                // The shared cache holds one OnDataArrived handler, so this replaces whatever
                // another page set before; the key check drops that page's data.
                p.OnDataArrived = (pageKey, strData, IsFromCache) =>
                {
                    if (pageKey != CACHE_PAGEKEY)
                        return;
                    IsBusy = false;
                    var res = JsonConvert.DeserializeObject<GetReceiptList_Response>(strData);
                    // A null or non-success reply keeps the old Receipts.
                    if (res != null && res.status == enum_Status.Success)
                        Receipts = res.Receipts;
                };
                await p.LoadAsync2(CACHE_PAGEKEY, url, false);
            }
            finally
            {
                // Clears the flag even if the fetch throws, so a later load can run.
                IsBusy = false;
            }
        }
    }
}
