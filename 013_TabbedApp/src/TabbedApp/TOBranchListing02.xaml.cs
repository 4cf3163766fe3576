/*
 * Same branch list as TOBranchListing but with the PreOrder table type, so one view model class
 * serves both flows; the title comes from the caller.
 */
using Xamarin.Forms;

namespace TabbedApp
{
    public partial class TOBranchListing02 : BaseContentPage
    {
        TOBranchListingViewModel _vm;
        /// <summary>
        /// Cleared on the first appearance, so coming back from a pushed page keeps the loaded list
        /// instead of reloading it.
        /// </summary>
        bool IsFirstTime = true;
        public TOBranchListing02(long ModId, string Ti)
        {
            InitializeComponent();
            _vm = new TOBranchListingViewModel(this.Navigation, ModId, enum_TableType.PreOrder);
            _vm.View = this;
            this.BindingContext = _vm;
            this.Title = Ti;
        }
        void Handle_ItemTapped(object sender, Xamarin.Forms.ItemTappedEventArgs e)
        {
            if (_vm.BranchSelectedCommand.CanExecute(e.Item as Branch))
            {
                _vm.BranchSelectedCommand.Execute(e.Item as Branch);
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
