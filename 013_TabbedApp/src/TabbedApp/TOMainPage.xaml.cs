using System;
using Xamarin.Forms;

namespace TabbedApp
{
    /// <summary>
    /// The table-order home of a pre-order table (pid MTOP01): banners, logo, and the menu button
    /// that opens the table's product list.
    /// </summary>
    public partial class TOMainPage : BaseContentPage
    {
        long _modId, _tableId, _branchId;
        string _tablenm;

        public TOMainPage(long ModId, long TableId, string tablenm, long BranchId)
        {
            InitializeComponent();
            _modId = ModId;
            _tableId = TableId;
            _tablenm = tablenm;
            _branchId = BranchId;
            BindingContext = new TOMainPageViewModel(Navigation);
            Title = tablenm;
        }

        void Menu_Clicked(object sender, EventArgs e)
        {
            Navigation.PushAsync(new ProdListingPage(_modId, _tableId, _tablenm, _branchId));
        }
    }
}
