/*
 * Holds one device command's details, formats them as labels for display, and on Save passes them
 * to the platform's IVirtualAssistant service before returning to the previous page. Every value
 * is set in the constructor; afterwards only Status is expected to change, with StatusChanged
 * refreshing its text.
 */
using System;

using TabbedApp.Helpers;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Newtonsoft.Json;
using Rb.Forms.Barcode.Pcl;
using CybeLor.SmartHome.Model;

namespace TabbedApp.SmartHome
{
    public class AddSiriShortcutViewModel : BaseViewModel
    {
        bool _IsRefreshing;
        public Xamarin.Forms.INavigation navigation { get; set; }
        /// <summary>
        /// Resolved from DependencyService in the constructor and used only by SaveSetting.
        /// </summary>
        public IVirtualAssistant virtualAssistant { get; set; } 
        public string txtSave { get; set; }
        public bool IsRefreshing
        {
            get { return _IsRefreshing; }
            set
            {
                _IsRefreshing = value;
                RaisePropertyChanged("IsRefreshing");
            }
        }

        bool _IsError;
        public bool IsError
        {
            get { return _IsError; }
            set
            {
                _IsError = value;
                RaisePropertyChanged("IsError");
            }
        }

        public string PropTitle { get; set; }
        public string PropName { get; set; }
        public string RoomTitle { get; set; }
        public string RoomName { get; set; }
        public string Title { get; set; }
        public string Name { get; set; }
        public string GUIDMMSS { get; set; }
        public string CommandType { get; set; }
        public string ID { get; set; }
        public bool Status { get; set; }
        public string StatusTitle { get; set; }
        /// <summary>
        /// Derived from Status as "On" or "Off". The setter stores nothing and only passes the
        /// assigned text to RaisePropertyChanged as the property name.
        /// </summary>
        public string StatusTxt { get { if (!Status) return "Off"; return "On"; } set { this.RaisePropertyChanged(value); } }
        public int DeviceType { get; set; }
        public int SwitchNo { get; set; }



        Command _SaveCommand;
        public Command SaveCommand
        {
            get
            {
                _SaveCommand = _SaveCommand ?? new Command(async () =>
                {

                    SaveSetting();
                    // SaveSetting runs to completion first, so the command is registered before
                    // the page closes.
                    await navigation.PopAsync();
                });
                return _SaveCommand;
            }
        }



        public AddSiriShortcutViewModel(INavigation _navi, string propName, string roomName, string guidmmss, string commandType, string id, string name, int deviceType, int switchNo)
        {
            this.navigation = _navi;
            virtualAssistant = DependencyService.Get<IVirtualAssistant>();
            txtSave = Translation.Forms.Extension.t("Save");
            PropTitle = "Property	: ";
            RoomTitle = "Room		: ";
            Title = commandType+"		: ";
            StatusTitle = "Status		: ";
            this.PropName = propName;
            this.RoomName = roomName;
            this.GUIDMMSS = guidmmss;
            this.CommandType = commandType;
            this.ID = id;
            this.Name = name;
            this.DeviceType = deviceType;
            this.SwitchNo = switchNo;
        }

        public void SaveSetting()
        {
            string guidmmss = GUIDMMSS;
            string commandType = CommandType;
            string name = Name;
            // Joins property and room into one label, so "Home" and "Kitchen" give "Home:
            // Kitchen".
            string property = this.PropName+": "+this.RoomName;
            string status = StatusTxt;
            string id = ID;
            int deviceType = DeviceType;
            int switchNo = SwitchNo;
            // Status is passed twice: as "On"/"Off" text and as 1 or 0.
            int iStatus = (Status?1:0);
            virtualAssistant.AddCommand(guidmmss, commandType, name, property, status, id, deviceType, switchNo, iStatus);
        }
        /// <summary>
        /// Called when the status switch changes. Assigning StatusTxt raises a change notification
        /// with an empty name, so the shown On/Off text can be re-read from Status.
        /// </summary>
        public void StatusChanged(object sender)
        {
            StatusTxt = "";
        }
    }
}
