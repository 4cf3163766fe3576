/*
 * Page listing branches that offer delivery. It binds to DeliveryBranchViewModel, takes its title
 * from the passed string, loads branches on its first appearance only, and forwards a tapped row
 * to the view model's branch command.
 */
using System.CodeDom.Compiler;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TabbedApp
{
    public partial class DeliveryBranchListing : BaseContentPage
    {
        DeliveryBranchViewModel _vm;
        bool IsFirstTime = true;
        public DeliveryBranchListing(long ModId, string Ti)
        {
            InitializeComponent();
            _vm = new DeliveryBranchViewModel(this.Navigation , ModId);
            this.BindingContext = _vm;
            this.Title = Ti;
        }
        void Handle_ItemTapped(object sender, Xamarin.Forms.ItemTappedEventArgs e)
        {
            // The tapped item is cast to Brch, and an item of any other type becomes null.
            // CanExecute is always true for this command because it has no canExecute delegate.
            if (_vm.BranchSelectedCommand.CanExecute(e.Item as Brch))
            {
                _vm.BranchSelectedCommand.Execute(e.Item as Brch);
            }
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
}
