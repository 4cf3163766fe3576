/*
 * Bindable merchant item whose setters store a new value and raise a property-changed notification
 * through BaseViewModel only when the value actually differs. Bound views therefore refresh only
 * on real changes. String properties compare ordinally, so a difference in case alone counts as a
 * change.
 */
using System;

namespace TabbedApp
{
    public class Merchant : BaseViewModel
    {
        private long _appId;
        public long AppId
        {
            get { return _appId; }
            set
            {
                // Returns early when the id is unchanged, so reassigning the same value raises no
                // notification.
                if (_appId == value)
                { return; }
                _appId = value;
                RaisePropertyChanged("AppId");
            }
        }

        private string _Nm;
        public string Nm
        {
            get { return _Nm; }
            set
            {
                // Ordinal comparison, so "a" and "A" differ; the static String.Equals treats two
                // nulls as equal, so null to null stays silent.
                if (String.Equals(_Nm, value,StringComparison.Ordinal))
                { return; }
                _Nm = value;
                RaisePropertyChanged("Nm");
            }
        }

        private string _Icon;
        public string Icon
        {
            get { return _Icon; }
            set
            {
                if (String.Equals(_Icon, value, StringComparison.Ordinal))
                { return; }
                _Icon = value;
                RaisePropertyChanged("Icon");
            }
        }

        private string _Desc;
        public string Desc
        {
            get { return _Desc; }
            set
            {
                if (String.Equals(_Desc, value, StringComparison.Ordinal))
                { return; }
                _Desc = value;
                RaisePropertyChanged("Desc");
            }
        }

        private string _arrow;
        public string arrow { 
            get 
            {
                // Every read overwrites the field with a fixed image path and returns it, whatever
                // was last set.
                return _arrow = "App/arrow.png";
            }
            set
            {
                if(String.Equals(_arrow,value, StringComparison.Ordinal))
                {
                    return;
                }
                _arrow = value;
                RaisePropertyChanged("arrow");
            }
        }

    }
}
