/*
 * Turns the add-schedule form into a Schedule entry for one switch and sends it to the device
 * through the IMobileClientContext service. Save rebuilds the context's scheduler buffer from the
 * switch's existing schedules plus the new one, and stops if the context refuses any entry. It
 * then waits for the device's status event before it adds the entry to the shared list and closes
 * the page. The event and action texts are matched against translated enum names, and the month
 * text against translated English month names.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using CloudHomeServer;
using Translation.Forms;
using Xamarin.Forms;

namespace TabbedApp.SmartHome
{
    /// <summary>
    /// View model of addSchedulePage: turns the page's choices into a scheduler entry of one
    /// switch and sends the switch's schedules with it to the device (at most 6).
    /// </summary>
    public class AddScheduleViewModel : BaseViewModel
    {
        /// <summary>
        /// Each name is compared after translation with t(), and index 0 maps to month 1.
        /// </summary>
        static readonly string[] Months = { "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December" };

        INavigation _navigation;
        string _deviceId;
        byte _deviceType;
        byte _switchId;
        /// <summary>
        /// The caller's list, which gets the new entry only after the device reports the save.
        /// </summary>
        ObservableCollection<Schedule> _schedules;

        // Sunday, then Monday to Saturday.
        public bool IsSelected { get; set; }
        public bool IsSelected01 { get; set; }
        public bool IsSelected02 { get; set; }
        public bool IsSelected03 { get; set; }
        public bool IsSelected04 { get; set; }
        public bool IsSelected05 { get; set; }
        public bool IsSelected06 { get; set; }

        public string SingleEventType { get; set; }
        public string SingleActionType { get; set; }
        public string txtDay { get; set; }
        public string txtMonth { get; set; }
        public string txtYear { get; set; }
        public string txtHour { get; set; }
        public string txtMin { get; set; }

        public AddScheduleViewModel(INavigation navi, string deviceId, byte deviceType, byte switchId, ObservableCollection<Schedule> schedules)
        {
            _navigation = navi;
            _deviceId = deviceId;
            _deviceType = deviceType;
            _switchId = switchId;
            _schedules = schedules;
        }

        Command _SaveCommand;
        /// <summary>
        /// Kept so each save can unhook the previous save's handler before hooking its own.
        /// </summary>
        delegate_SetSchedulerStatus _saved;
        /// <summary>
        /// The page stays until the device confirms the save; then the entry joins the list and
        /// the page closes. A seventh entry is refused by the context's own message.
        /// </summary>
        public Command SaveCommand
        {
            get
            {
                return _SaveCommand ?? (_SaveCommand = new Command(() =>
                {
                    // Bit i stands for day i, so Sunday and Wednesday give 1 + 8 = 9.
                    var weekdays = new[] { IsSelected, IsSelected01, IsSelected02, IsSelected03, IsSelected04, IsSelected05, IsSelected06 };
                    // Only Year falls back to 0 on blank or bad text. Hour, minute and day use
                    // byte.Parse and throw on such text, First throws when no translated enum name
                    // matches, and an unmatched month gives FindIndex -1, so Month is 0.
                    var schedule = new Schedule
                    {
                        EventType = (byte)Enum.GetValues(typeof(Enum_EventType)).Cast<Enum_EventType>().First(e => e.ToString().t() == SingleEventType),
                        Weekday = (byte)weekdays.Select((on, i) => on ? 1 << i : 0).Sum(),
                        Hour = byte.Parse(txtHour),
                        Minute = byte.Parse(txtMin),
                        Year = byte.TryParse(txtYear, out byte year) ? year : (byte)0,
                        Month = (byte)(Array.FindIndex(Months, m => m.t() == txtMonth) + 1),
                        Day = byte.Parse(txtDay),
                        DeviceType = _deviceType,
                        SwitchNo = _switchId,
                        Value = (byte)Enum.GetValues(typeof(Enum_ActionType)).Cast<Enum_ActionType>().First(a => a.ToString().t() == SingleActionType)
                    };
                    var context = DependencyService.Get<IMobileClientContext>();
                    // The buffer is cleared first, so the device receives the switch's whole list
                    // and not just an addition.
                    context.ClearSchedulerData();
                    // Append yields a new sequence and leaves _schedules unchanged until the
                    // device confirms; a refused entry, such as a seventh, ends the save with
                    // nothing sent.
                    foreach (var s in _schedules.Append(schedule))
                        if (!context.AddSchedulerData(s.EventType, s.Weekday, s.Hour, s.Minute, s.Year, s.Month, s.Day, s.DeviceType, s.SwitchNo, s.Value))
                            return;
                    // Only the last save sent waits for the device's answer.
                    context.OnSetSchedulerStatus -= _saved;
                    // The handler removes itself on its first call, then adds the entry and pops
                    // the page on the main thread.
                    _saved = (ctx, dataSaved) =>
                    {
                        ctx.OnSetSchedulerStatus -= _saved;
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            _schedules.Add(schedule);
                            await _navigation.PopAsync();
                        });
                    };
                    context.OnSetSchedulerStatus += _saved;
                    // Sending comes after the handler is hooked, so the device's answer cannot
                    // arrive before anything listens for it.
                    context.SendSchedulerData(_deviceId, _switchId);
                }));
            }
        }
    }
}
