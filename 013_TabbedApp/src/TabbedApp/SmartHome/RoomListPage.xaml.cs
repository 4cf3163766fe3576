using Xamarin.Forms;

namespace TabbedApp.SmartHome
{
    public partial class RoomListPage : BaseContentPage
    {
        RoomListViewModel _vm;

        /// <summary>
        /// page 1: a tapped room opens addSensor for parentVM; any other: the room's authorized users.
        /// </summary>
        public RoomListPage(int page, SensorSetupViewModel parentVM)
        {
            InitializeComponent();
            _vm = new RoomListViewModel(Navigation, page, parentVM);
            BindingContext = _vm;
            _vm.LoadRoomAsync();
            NavigationPage.SetBackButtonTitle(this, "");
        }

        void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            _vm.nextCommand.Execute(e.Item);
        }
    }
}
