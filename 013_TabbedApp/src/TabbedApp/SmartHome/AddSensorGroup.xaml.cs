/*
 * Code-behind for a page that binds a new AddSensorGroupViewModel, built from the parent view
 * model and the sensor list, and unlocks later selection steps once the earlier picker indices
 * become non-negative.
 */
using System;
using System.Collections.ObjectModel;
using TabbedApp.ViewModels;
using Xamarin.Forms;

namespace TabbedApp.SmartHome
{
    public partial class AddSensorGroup : BaseContentPage
    {
        AddSensorGroupViewModel _vm;

        public AddSensorGroup(SensorGroupSetupViewModel parentVM, ObservableCollection<Sensor> sensorList)
        {
            InitializeComponent();

            _vm = new AddSensorGroupViewModel(this.Navigation, parentVM, sensorList);
            this.BindingContext = _vm;

            NavigationPage.SetBackButtonTitle(this, "");
        }

        public void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // Step 3 unlocks only when both pickers have a selection, since an index of -1 means
            // nothing is chosen.
            _vm.IsUnlocked02 = _vm.SelectedIndex01 < 0 ? false : true;
            _vm.IsUnlocked03 = _vm.SelectedIndex01 < 0 || _vm.SelectedIndex02 < 0 ? false : true;
        }
    }
}
