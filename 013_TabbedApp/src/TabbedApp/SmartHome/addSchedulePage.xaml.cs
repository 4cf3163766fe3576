/*
 * Code-behind for a page that creates a schedule for one switch of a device. It seeds the pickers
 * with default values, shows only the date fields that the chosen event type needs, and keeps the
 * weekday toggle flags on the AddScheduleViewModel. When saving, it copies every picker value into
 * the view model as a string and runs the view model's SaveCommand. The view model is built once
 * in the constructor from the device id, the device type, the switch id and the existing schedule
 * collection, and it serves as the binding context.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using TabbedApp.ViewModels;
using Translation.Forms;
using Xamarin.Forms;

namespace TabbedApp.SmartHome
{
    public partial class addSchedulePage : BaseContentPage
    {
        /// <summary>
        /// Built once in the constructor; every handler below reads and writes this same instance.
        /// </summary>
        AddScheduleViewModel _vm;
        /// <summary>
        /// Text of the currently selected event type, refreshed each time picker1 changes.
        /// </summary>
        public string chkSelectedItem { get; set; }

        public addSchedulePage(string deviceId, byte deviceType, byte switchId, ObservableCollection<Schedule> schedules)
        {
            InitializeComponent();

            _vm = new AddScheduleViewModel(this.Navigation, deviceId, deviceType, switchId, schedules);
            this.BindingContext = _vm;

            NavigationPage.SetBackButtonTitle(this, "");

            // These defaults are set before the SelectedIndexChanged handler is attached, so they
            // do not trigger it; the visibility block below sets the matching Daily layout by
            // hand.
            picker1.SelectedItem = Enum_EventType.Daily.ToString().t();
            picker2.SelectedItem = Enum_ActionType.On.ToString().t();
            pickerDay.SelectedItem = "1";
            pickerMonth.SelectedItem = "January".t();
            // The year is typed into a text entry rather than picked from a list, and it starts as
            // a two-digit value.
            EntryYear.Text = "18";
            pickerHour.SelectedItem = "00";
            pickerMin.SelectedItem = "00";


            // Daily layout: all day, month and year rows are hidden and only the weekday chooser
            // is shown.
            Day.IsVisible = false;
            Day01.IsVisible = false;
            Day02.IsVisible = false;
            Month.IsVisible = false;
            Month01.IsVisible = false;
            Month02.IsVisible = false;
            Year.IsVisible = false;
            Year01.IsVisible = false;
            Year02.IsVisible = false;
            chooseDay.IsVisible = true;


            // Each event type reveals more date fields: Daily shows only the weekday chooser,
            // Monthly adds the day row, Yearly adds the day and month rows, and RunOnce adds the
            // day, month and year rows. A selection that matches none of the four leaves
            // visibility as it was.
            picker1.SelectedIndexChanged += (sender, e) =>
            {
                chkSelectedItem = picker1.SelectedItem.ToString();

                // Matching uses Contains on the same .t() lookup that seeded the picker, and the
                // first matching branch wins, so the order of these checks matters when one label
                // contains another.
                if (chkSelectedItem.Contains(("Daily").t()))
                {
                    Day.IsVisible = false;
                    Day01.IsVisible = false;
                    Day02.IsVisible = false;
                    Month.IsVisible = false;
                    Month01.IsVisible = false;
                    Month02.IsVisible = false;
                    Year.IsVisible = false;
                    Year01.IsVisible = false;
                    Year02.IsVisible = false;
                    chooseDay.IsVisible = true;
                }
                else if (chkSelectedItem.Contains(("Monthly").t()))
                {
                    Day.IsVisible = true;
                    Day01.IsVisible = true;
                    Day02.IsVisible = true;
                    Month.IsVisible = false;
                    Month01.IsVisible = false;
                    Month02.IsVisible = false;
                    Year.IsVisible = false;
                    Year01.IsVisible = false;
                    Year02.IsVisible = false;
                    chooseDay.IsVisible = false;
                }
                else if (chkSelectedItem.Contains(("Yearly").t()))
                {
                    Day.IsVisible = true;
                    Day01.IsVisible = true;
                    Day02.IsVisible = true;
                    Month.IsVisible = true;
                    Month01.IsVisible = true;
                    Month02.IsVisible = true;
                    Year.IsVisible = false;
                    Year01.IsVisible = false;
                    Year02.IsVisible = false;
                    chooseDay.IsVisible = false;
                }
                else if (chkSelectedItem.Contains(("RunOnce").t()))
                {
                    Day.IsVisible = true;
                    Day01.IsVisible = true;
                    Day02.IsVisible = true;
                    Month.IsVisible = true;
                    Month01.IsVisible = true;
                    Month02.IsVisible = true;
                    Year.IsVisible = true;
                    Year01.IsVisible = true;
                    Year02.IsVisible = true;
                    chooseDay.IsVisible = false;
                }
            };




        }


        /// <summary>
        /// Toggles the Sunday flag on the view model and restyles the button to match; the Mon to
        /// Sat handlers below repeat this pattern with IsSelected01 to IsSelected06.
        /// </summary>
        void Sun_Clicked(object sender, System.EventArgs e)
        {
            _vm.IsSelected = !_vm.IsSelected;
            if (_vm.IsSelected == true)
            {
                // Selected style: filled accent background, no border, light text.
                Sun.BackgroundColor = Color.FromHex("#ff3a52");
                Sun.BorderWidth = 0;
                Sun.TextColor = Color.FromHex("#fefefe");

            }
            else
            {
                // Unselected style: the #AARRGGBB value has an alpha of 00, so the background is
                // transparent and only the 2-wide border and the accent text outline the button.
                Sun.BackgroundColor = Color.FromHex("#00fefefe");
                Sun.BorderWidth = 2;
                Sun.TextColor = Color.FromHex("#ff3a52");
            }

        }
        /// <summary>
        /// Monday toggle, stored in IsSelected01 with the same styling as Sun_Clicked.
        /// </summary>
        void Mon_Clicked(object sender, System.EventArgs e)
        {
            _vm.IsSelected01 = !_vm.IsSelected01;
            if (_vm.IsSelected01 == true)
            {
                Mon.BackgroundColor = Color.FromHex("#ff3a52");
                Mon.BorderWidth = 0;
                Mon.TextColor = Color.FromHex("#fefefe");

            }
            else
            {
                Mon.BackgroundColor = Color.FromHex("#00fefefe");
                Mon.BorderWidth = 2;
                Mon.TextColor = Color.FromHex("#ff3a52");
            }

        }



        void Tue_Clicked(object sender, System.EventArgs e)
        {
            _vm.IsSelected02 = !_vm.IsSelected02;
            if (_vm.IsSelected02 == true)
            {
                Tue.BackgroundColor = Color.FromHex("#ff3a52");
                Tue.BorderWidth = 0;
                Tue.TextColor = Color.FromHex("#fefefe");

            }
            else
            {
                Tue.BackgroundColor = Color.FromHex("#00fefefe");
                Tue.BorderWidth = 2;
                Tue.TextColor = Color.FromHex("#ff3a52");
            }

        }

        void Wed_Clicked(object sender, System.EventArgs e)
        {
            _vm.IsSelected03 = !_vm.IsSelected03;
            if (_vm.IsSelected03 == true)
            {
                Wed.BackgroundColor = Color.FromHex("#ff3a52");
                Wed.BorderWidth = 0;
                Wed.TextColor = Color.FromHex("#fefefe");

            }
            else
            {
                Wed.BackgroundColor = Color.FromHex("#00fefefe");
                Wed.BorderWidth = 2;
                Wed.TextColor = Color.FromHex("#ff3a52");
            }

        }

        void Thu_Clicked(object sender, System.EventArgs e)
        {
            _vm.IsSelected04 = !_vm.IsSelected04;
            if (_vm.IsSelected04 == true)
            {
                Thu.BackgroundColor = Color.FromHex("#ff3a52");
                Thu.BorderWidth = 0;
                Thu.TextColor = Color.FromHex("#fefefe");

            }
            else
            {
                Thu.BackgroundColor = Color.FromHex("#00fefefe");
                Thu.BorderWidth = 2;
                Thu.TextColor = Color.FromHex("#ff3a52");
            }

        }

        void Fri_Clicked(object sender, System.EventArgs e)
        {
            _vm.IsSelected05 = !_vm.IsSelected05;
            if (_vm.IsSelected05 == true)
            {
                Fri.BackgroundColor = Color.FromHex("#ff3a52");
                Fri.BorderWidth = 0;
                Fri.TextColor = Color.FromHex("#fefefe");

            }
            else
            {
                Fri.BackgroundColor = Color.FromHex("#00fefefe");
                Fri.BorderWidth = 2;
                Fri.TextColor = Color.FromHex("#ff3a52");
            }

        }
        /// <summary>
        /// Saturday toggle uses IsSelected06, the last of the seven day flags.
        /// </summary>
        void Sat_Clicked(object sender, System.EventArgs e)
        {
            _vm.IsSelected06 = !_vm.IsSelected06;
            if (_vm.IsSelected06 == true)
            {
                Sat.BackgroundColor = Color.FromHex("#ff3a52");
                Sat.BorderWidth = 0;
                Sat.TextColor = Color.FromHex("#fefefe");

            }
            else
            {
                Sat.BackgroundColor = Color.FromHex("#00fefefe");
                Sat.BorderWidth = 2;
                Sat.TextColor = Color.FromHex("#ff3a52");
            }

        }

        /// <summary>
        /// Copies the current picker values into the view model and then runs SaveCommand. Hidden
        /// pickers still hold their seeded or last values, so every field is filled whatever the
        /// event type.
        /// </summary>
        public void OnSave(object sender, EventArgs e)
        {
            // Any exception from reading the pickers or running the command is discarded by the
            // empty catch below.
            try
            {
                // The year entry is not part of this check; its Text is copied as it is.
                if (picker1.SelectedItem != null &&
                    picker2.SelectedItem != null &&
                    pickerDay.SelectedItem != null &&
                    pickerMonth.SelectedItem != null &&
                    pickerMin.SelectedItem != null &&
                    pickerHour.SelectedItem != null)
                {

                    _vm.SingleEventType = picker1.SelectedItem.ToString();
                    _vm.SingleActionType = picker2.SelectedItem.ToString();
                    _vm.txtDay = pickerDay.SelectedItem.ToString();
                    _vm.txtMonth = pickerMonth.SelectedItem.ToString();
                    _vm.txtMin = pickerMin.SelectedItem.ToString();
                    _vm.txtHour = pickerHour.SelectedItem.ToString();
                    _vm.txtYear = EntryYear.Text;
                    // CanExecute lets the command's own rules block the save; if it returns false,
                    // nothing happens and this page shows no message.
                    if (_vm.SaveCommand.CanExecute(null))
                    {
                        _vm.SaveCommand.Execute(null);
                    }

                }
            }
            catch
            {

            }
        }
    }
}
