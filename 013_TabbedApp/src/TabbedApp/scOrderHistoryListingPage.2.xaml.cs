/*
 * Backs an order-history list. Selecting a ProductInfoSimple runs a command that builds a detail
 * page with a new view model, loads the product into it and pushes the page. The selection is
 * cleared right afterwards, so picking the same item again fires again.
 */
using System;

using Newtonsoft.Json;

using Xamarin;
using Xamarin.Forms;

using CalneRen;

using System.Runtime.CompilerServices;



namespace TabbedApp
{
    public class scOrderHistoryListingPageViewModel: BaseViewModel
    {
        private INavigation _navigation;
        private ProductInfoSimple _SelectedItem = null;
        private Command<ProductInfoSimple> _ProductSelectedCommand = null;

        public scOrderHistoryListingPageViewModel(INavigation navi)
        {
            this._navigation = navi;
        }
        public ProductInfoSimple SelectedItem
        {
            get
            {
                return this._SelectedItem;
            }
            set
            {
                if (object.Equals(this._SelectedItem, value))
                {
                    return;
                }
                this._SelectedItem = value;
                if (this._SelectedItem == null)
                {
                    return;
                }
                // The command runs first, then the selection resets to null. The nested set stores
                // null and returns at the null check without raising, so the call below is what
                // tells the bound list the selection is now null.
                this.ProductSelectedCommand.Execute(this._SelectedItem);
                this.SelectedItem = null;
                base.RaisePropertyChanged("SelectedItem");
            }
        }
        public Command<ProductInfoSimple> ProductSelectedCommand
        {
            get
            {
                // The command is created on first read and cached; it pushes with the navigation
                // given to the constructor. PushAsync is not awaited.
                Command<ProductInfoSimple> d = this._ProductSelectedCommand ?? new Command<ProductInfoSimple>(delegate(ProductInfoSimple model)
                {
                    scOrderHistoryDetailPage page = new scOrderHistoryDetailPage(new scOrderHistoryDetailPageViewModel(this._navigation));
                    page.LoadData(model);
                    this._navigation.PushAsync(page);
                });
                this._ProductSelectedCommand = d;
                return d;
            }
        }
    }

}
