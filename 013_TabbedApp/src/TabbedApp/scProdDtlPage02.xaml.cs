/*
 * Shows one product's details from a bound view model. OptDtl is an options panel that starts
 * hidden. AddCartPopupCommand opens it unless the product is sold out, and Closed_Tapped hides it
 * again. Product and cart data reload on every appearance, before base.OnAppearing runs.
 */
using System;
using System.Collections.Generic;
using Translation.Forms;
using Xamarin.Forms;

namespace TabbedApp
{
    public partial class scProdDtlPage02 : ToolBarItemsWithBadgePage
    {
        scProdDtlPageViewModel02 _vm;

        bool IsFirstTime = true;

        public scProdDtlPage02(long ModId, long ProdId)
        {
            InitializeComponent();
            _vm = new scProdDtlPageViewModel02( Navigation, ModId,  ProdId);
            this.BindingContext = _vm;
            OptDtl.IsVisible = false;
            // For this one application id, the cart badge toolbar item is taken off the page.
            if(GlobalVar.APPID == 192)
            {
                ToolbarItems.Remove(badgeitem);
            }
        }

        protected override async void OnAppearing()
        {
            // Product data loads before cart data, and both finish before the base class's
            // OnAppearing runs.
            await _vm.LoadAsync();

            await _vm.LoadCartListAsync();

            base.OnAppearing();
        }

        /// <summary>
        /// This list's sender is the custom shoppingcartListView type. The cast throws if the
        /// handler is attached to any other control.
        /// </summary>
        private void Handle_ItemSelected02(object sender, SelectedItemChangedEventArgs e)
        {
            ((shoppingcartListView)sender).SelectedItem = null;
        }

        private void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            ((Xamarin.Forms.ListView)sender).SelectedItem = null;
        }

        private void Handle_Clicked(object sender, EventArgs e)
        {
            if (this._vm.CartItemCommand.CanExecute(null))
            {
                this._vm.CartItemCommand.Execute(null);
            }
        }

        /// <summary>
        /// Created on first read and then cached, like the command properties in the category page.
        /// </summary>
        Command _AddCartPopupCommand;
        public Command AddCartPopupCommand
        {
            get
            {
                var ret = _AddCartPopupCommand;
                if (ret == null)
                {
                   ret = new Command(() =>
                    {
                        // A sold-out product gets a translated message, and the options panel
                        // stays closed.
                        if (_vm.ProdInfo.ProdStatus == enum_TOSStatus.Sold_Out)
                        {
                            DependencyService.Get<Platform.Forms.IGlobalFunc>().DisplayMessage(
                                Translation.Forms.Extension.t("Sorry"),
                                Translation.Forms.Extension.t("This product is temporarily out of stock."),
                                Translation.Forms.Extension.t("OK")
                            );

                            return;
                        }

                        // The fades are not awaited, so both panels change at the same time.
                        // Closed_Tapped reverses these steps.
                        Main.IsVisible = false;
                        Main.FadeTo(0.5, 250);

                        OptDtl.IsVisible = true;
                        OptDtl.FadeTo(1, 250);
                    });
                }


                _AddCartPopupCommand = ret;
                return ret;
            }
        }
        async void Closed_Tapped(object sender, EventArgs e)
        {

            OptDtl.IsVisible = false;
            OptDtl.FadeTo(0, 250);
            Main.IsVisible = true;
            Main.FadeTo(1, 250);


        }


    }
}
