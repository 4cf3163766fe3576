/*
 * Keeps a lazily created shared instance that reads and writes a first-time-shown flag through
 * Plugin.Settings' CrossSettings. The setter notifies bound views through RaisePropertyChanged.
 */
using System.Collections.Generic;
using LoginModule;
namespace TabbedApp
{
    public class LoginSettings : PageViewModelBase
    {


        private static LoginSettings settings;

        private const string FirstTimeShownKey = "firstTimeShown";



        static Plugin.Settings.Abstractions.ISettings AppSettings
        {
            get
            {
                return Plugin.Settings.CrossSettings.Current;
            }
        }


        public static LoginSettings Current
        {
            get
            {
                // It is created on first access and reused afterwards.
                return settings ?? (settings = new LoginSettings());
            }
        }

        public bool FirstTimeShown
        {
            get
            {
                // It reads false when the key has never been stored.
                return AppSettings.GetValueOrDefault(FirstTimeShownKey, false);
            }
            set
            {
                // The change notification is raised only when AddOrUpdateValue reports true.
                if (AppSettings.AddOrUpdateValue(FirstTimeShownKey, value))
                {
                    this.RaisePropertyChanged(nameof(FirstTimeShown));
                }
            }
        }



    }
}
