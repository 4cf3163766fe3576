/*
 * Code-behind for a page that adds a sensor to a room. It builds an AddSensorViewModel from the
 * parent view model and the room id, binds it, and forwards the scan, save and cancel button
 * clicks to that view model. Scanning runs only after camera permission is granted.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using TabbedApp.Helpers;
using TabbedApp.ViewModels;

namespace TabbedApp.SmartHome
{
    public partial class addSensor : BaseContentPage
    {
        AddSensorViewModel _vm;

        public addSensor(SensorSetupViewModel parentVM, long roomid)
        {
            InitializeComponent();

            _vm = new AddSensorViewModel(this.Navigation, parentVM, roomid);
            this.BindingContext = _vm;

            NavigationPage.SetBackButtonTitle(this, "");
        }

        private async void Handle_Clicked_Scan(object sender, EventArgs e)
        {
            // If permission is denied, the scan is skipped and this page shows no message;
            // BarcodeAsync is not awaited here.
            if (await GeneralFunction.GetCameraPermission())
            {
                _vm.BarcodeAsync();
            }
        }

        private async void Handle_Clicked_Save(object sender, EventArgs e)
        {
            try
            {
                // Checking CanExecute first lets the command's own rules block the save, and the
                // empty catch discards any exception it throws.
                if (_vm.SaveCommand.CanExecute(null))
                {
                    _vm.SaveCommand.Execute(null);
                }
                
            }
            catch
            {

            }
        }

        private async void Handle_Clicked_Cancel(object sender, EventArgs e)
        {
            try
            {
                if (_vm.CancelCommand.CanExecute(null))
                {
                    _vm.CancelCommand.Execute(null);
                }
            }
            catch
            {

            }
        }


    }
}
