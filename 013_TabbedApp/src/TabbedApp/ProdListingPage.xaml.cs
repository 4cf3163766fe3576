/*
 * Shows a product listing bound to a ProdListingPageViewModel, loading its data only on the page's
 * first appearance. Tapping an option dims the main content, shows the option overlay and hides
 * the back button; closing reverses this, and the cart button loads the cart before toggling its
 * panel.
 */
using System;
using Xamarin.Forms;
using TabbedApp.Enums;

namespace TabbedApp
{
	public partial class ProdListingPage : BaseContentPage
	{
		/// <summary>
		/// Cleared on the first OnAppearing so that coming back to this page instance does not
		/// reload the view model.
		/// </summary>
		bool IsFirstTime = true;
		private INavigation _nav;
		private ProdListingPageViewModel _vm;
		private long _modId;
		static bool chk = false;
		public string _selectedOption;

		public ProdListingPage(long ModId, long TableId, string tablenm, long BranchId)
		{
			long Order = 0;
			InitializeComponent();

			_modId = ModId;

			_vm = new ProdListingPageViewModel(Navigation, ModId, Order, TableId, tablenm, BranchId);
			_nav = Navigation;
			BindingContext = _vm;
			NavigationPage.SetBackButtonTitle(this, "TableOrderBarcode");
		}

		protected override async void OnAppearing()
		{
			chk = false;

			base.OnAppearing();
			if (IsFirstTime)
			{
				IsFirstTime = false;

				_vm.LoadAsync();
			}

		}

		private async void OptClicked(object sender, ItemTappedEventArgs e)
		{
			// Dims the main content and swaps Checkout for Done while the option overlay is shown;
			// Closed_Tapped runs the reverse fades.
			Main.FadeTo(0.5, 250);
			Opt.BackgroundColor = Color.FromHex("#500f0f0f");
			Opt.FadeTo(1, 250);
			Checkout.FadeTo(0, 250);
			Done.FadeTo(1, 250 );
			chk = true;
			if (chk)
			{
				NavigationPage.SetHasBackButton(this, false);
			}
			else
			{
				NavigationPage.SetHasBackButton(this, true);
			}

			if (_vm.OptionSelectedCommand.CanExecute(null))
			{
				_vm.OptionSelectedCommand.Execute(null);
			}
		}

		private async void ToCartClicked(object sender, EventArgs e)
		{
			await _vm.LoadAsyncCart();

			// A missing or empty cart keeps the panel hidden; otherwise each tap flips its
			// visibility and fades out the option overlay.
			if (_vm.CartList == null || _vm.CartList.Count == 0)
				Cart.IsVisible = false;
			else
			{				
				Cart.IsVisible = !Cart.IsVisible;
				await Opt.FadeTo(0, 250);
			}

		}

		void Closed_Tapped(object sender, EventArgs e)
		{
			chk = false;
			if (chk)
			{
				NavigationPage.SetHasBackButton(this, false);
			}
			else
			{
				NavigationPage.SetHasBackButton(this, true);
			}
			Opt.FadeTo(0, 250);
			Main.FadeTo(1, 250);
			Checkout.FadeTo(1, 250);
			Done.FadeTo(0, 250);
			Cart.IsVisible = false;
		}

	}
}
