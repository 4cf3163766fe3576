/*
 * Shows a module's orders for one branch and department by binding a SupplierPageViewModel created
 * in the constructor. While the page is visible and a GUIDMMSS value is set, a background task
 * calls the view model's LoadAsync about every ten seconds. Leaving the page cancels that loop
 * through _cts. Row buttons and context-menu items pass the PendingOrder bound to their row to the
 * matching view-model command, checking CanExecute first.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Xamarin;
using Xamarin.Forms;

namespace TabbedApp
{
    public partial class SupplierPage : BaseContentPage
    {
        SupplierPageViewModel _vm;
        long _modId;
        long _branchId;

        /// <summary>
        /// This page's polling: each call to StartPolling replaces it, and its loop checks whichever
        /// source is current.
        /// </summary>
        CancellationTokenSource _cts;//set long polling

		public SupplierPage(long ModId, long BranchId, long DeptId,String Nm)
		{
			InitializeComponent();
            _modId = ModId;
            _branchId = BranchId;
         
            _vm=new SupplierPageViewModel(this.Navigation, ModId, BranchId, DeptId);
			this.BindingContext = _vm;
			this.Title = Nm;

		}

        /// <summary>
        /// With no GUIDMMSS, the page calls doLogin and returns before base.OnAppearing, so no
        /// polling starts.
        /// </summary>
        protected override void OnAppearing()
        {
            if (string.IsNullOrWhiteSpace(AppMemory.Current.GUIDMMSS))
            { 
                doLogin();
                return;
            }
            base.OnAppearing();
            StartPolling();
        }

        /// <summary>
        /// Cancelling stops the loop at its next one-second check; _cts is null only if polling
        /// never started.
        /// </summary>
        protected override void OnDisappearing()//cancel timer on dismiss
        {
            base.OnDisappearing();
            if (_cts != null)
            {
                _cts.Cancel();
            }
        }

      
        #region SET LONG POLLING

        /// <summary>
        /// Opens the receipt listing for the same module and branch.
        /// </summary>
        private void HandleReceipt_Clicked(object sender, EventArgs e)
        {
            ReceiptListingPage newContentPage = new ReceiptListingPage(_modId, _branchId);
            Navigation.PushAsync(newContentPage);
        }

        /// <summary>
        /// The first load runs at once, then one every ten seconds until cancellation. LoadAsync is
        /// not awaited; a call that arrives while a request is still busy returns at once.
        /// </summary>
        private void StartPolling()
        {
            _cts = new CancellationTokenSource();
            Task.Run(async () =>                          //set long polling
            {
                do
                {
                    _vm.LoadAsync();
                    await myOwnDelay(10000);
                }
                while (!_cts.IsCancellationRequested);

            }, _cts.Token);
        }

        /// <summary>
        /// Waits in one-second steps so cancellation is noticed within about a second rather than
        /// after the full wait; 10000 ms gives ten steps. It returns true whether it ran out or was
        /// cancelled.
        /// </summary>
        async Task<bool> myOwnDelay(long milisecond)
        {
            while (milisecond > 0)
            {
                await Task.Delay(1000);
                if (_cts.IsCancellationRequested)
                    break;
                milisecond = milisecond - 1000; //1 sec = 1000ms
            }
            return true;
        }
        #endregion

        #region SWIPE LEFT & RIGHT
        private void HandlePending_Clicked(object sender, EventArgs e)
        {
            // The order of the row whose button was pressed.
            var item = ((BindableObject)sender).BindingContext as PendingOrder;
            if (_vm.pendingClicked.CanExecute(item))
            {
                _vm.pendingClicked.Execute(item);
            }
        }
        private void HandleDone_Clicked(object sender, EventArgs e)
        {
            // The order of the row whose button was pressed.
            var item = ((BindableObject)sender).BindingContext as PendingOrder;
            if (_vm.doneClicked.CanExecute(item))
            {
                _vm.doneClicked.Execute(item);
            }
        }
        #endregion
        #region DELETE ORDERLIST
        /// <summary>
        /// For the context-menu delete, the order comes from the MenuItem's CommandParameter; a
        /// missing sender or parameter is ignored.
        /// </summary>
        private void DeleteClicked(object sender, EventArgs e)
        {
            Xamarin.Forms.MenuItem mi = sender as Xamarin.Forms.MenuItem;
            if (mi != null)
            {
                var item = mi.CommandParameter as PendingOrder;
                if (item != null)
                {
                    if (_vm.DeleteItem.CanExecute(item))
                    {
                        _vm.DeleteItem.Execute(item);
                    }
                }
            }
        }
        #endregion

		/// <summary>
		/// Tapping a row does nothing beyond clearing the selection on the list named Highlight, so
		/// rows don't stay highlighted.
		/// </summary>
		void Handle_ItemTapped(object sender, Xamarin.Forms.ItemTappedEventArgs e)
		{
			if (e == null) return; // has been set to null, do not 'process' tapped event
			Highlight.SelectedItem = null; // de-select the row
		}
    }   
}
