/*
 * Page listing one branch's pending delivery orders. It binds to PendingDOViewModel, takes the
 * branch name as its title, sets a platform-specific margin, loads on its first appearance and
 * passes tapped slots to the detail command.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TabbedApp
{
    public partial class PendingDO : BaseContentPage
    {
        PendingDOViewModel _vm;
        bool IsFirstTime = true;
        public PendingDO(long ModId,long BranchId,string Name)
        {
            InitializeComponent();
            _vm = new PendingDOViewModel(this.Navigation , ModId, BranchId);
            this.BindingContext = _vm;
            this.Title = Name;
            // The first action passed to OnPlatform runs on iOS and the second on Android. The
            // layout therefore has no margin on iOS and a top margin of -12 on Android, which
            // pulls it up by 12 units.
            Device.OnPlatform(() =>
            {
            	layout.Margin = new Xamarin.Forms.Thickness (0, 0, 0, 0);
            });
            Device.OnPlatform(null, () =>
            {
            	layout.Margin = new Xamarin.Forms.Thickness (0, -12, 0, 0);
            });
        }
        void Handle_ItemTapped (object sender, Xamarin.Forms.ItemTappedEventArgs e)
        {
            // A tapped item that isn't a Slot is passed on as null.
            if (_vm.DtlCommand.CanExecute(e.Item as Slot))
            {
                _vm.DtlCommand.Execute(e.Item as Slot);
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
