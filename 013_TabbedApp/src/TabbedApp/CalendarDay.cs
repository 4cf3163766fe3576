/*
 * A calendar grid cell whose AbsoluteLayout stacks a "Today" caption, an availability mark, the
 * day number and a silver overlay used as a tap flash. setDay fills the cell and recolours it in a
 * fixed order: IsCurrentMonthDay sets the base colours, then today's colour, then Sunday's, so
 * each later step wins. A tap always flashes the overlay but calls OnDateSelected only while
 * IsAvailable is true. setDay resets that flag to false, so availability must be set after setDay.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using System.Runtime.CompilerServices;

namespace TabbedApp
{
    public class CalendarDay : ContentView
    {
        const string ThisMonthBgCr = "#fefefe";
        const string OtherMonthBgCr = "#00000000";
        const string ThisMonthTxtCr = "#1C2833";
        const string OtherMonthTxtCr = "#D0D3D4";
        const string TodayTxtCr = "#ee8000";
        const string SundayTxtCr = "#ee0000";
        public delegate void delegateDateSelected(int Day, int Month, int Year);
        /// <summary>
        /// A plain delegate field rather than an event: assigning with = replaces any earlier
        /// handler, and only the tap handler invokes it.
        /// </summary>
        public delegateDateSelected OnDateSelected;

        private bool _IsAvailable;
        public bool IsAvailable
        {
            get { return _IsAvailable; }
            set
            {
                if (_IsAvailable == value)
                    return;

                _IsAvailable = value;
                OnPropertyChanged();
                _imgAvailability.IsVisible = _IsAvailable;
            }
        }

        private int _Day;
        public int Day
        {
            get { return _Day; }
            set
            {
                if (_Day == value)
                    return;

                _Day = value;
                OnPropertyChanged();
                // Day and Text both write the same label, so whichever was set last is shown;
                // setting an unchanged Day does not rewrite a label that Text has overwritten.
                _lbl.Text = _Day.ToString();
            }
        }

        private int _Month;
        public int Month
        {
            get { return _Month; }
            set
            {
                if (_Month == value)
                    return;

                _Month = value;
                OnPropertyChanged();
            }
        }
        private int _Year;
        public int Year
        {
            get { return _Year; }
            set
            {
                if (_Year == value)
                    return;

                _Year = value;
                OnPropertyChanged();
            }
        }
        private bool _IsCurrentMonthDay;
        public bool IsCurrentMonthDay
        {
            get { return _IsCurrentMonthDay; }
            set
            {
                // The colours are set on every call, so a reused cell drops the today or Sunday
                // colour and a first setDay with false gets the other-month colours.
                if (_IsCurrentMonthDay != value)
                {
                    _IsCurrentMonthDay = value;
                    OnPropertyChanged();
                }
                if (_IsCurrentMonthDay)
                {
                    BackgroundColor = Color.FromHex(ThisMonthBgCr);
                    _lbl.TextColor = Color.FromHex(ThisMonthTxtCr);
                }
                else
                {
                    BackgroundColor = Color.FromHex(OtherMonthBgCr);
                    _lbl.TextColor = Color.FromHex(OtherMonthTxtCr);
                }
            }
        }
        private string _Text;
        public string Text
        {
            get { return _Text; }
            set
            {
                // The comparison ignores case, so changing only the case of the text, e.g. "today"
                // to "Today", leaves the label showing the old text.
                if (String.Equals(_Text, value, StringComparison.CurrentCultureIgnoreCase))
                    return;

                _Text = value;
                OnPropertyChanged();
                _lbl.Text = value;
            }
        }



        AbsoluteLayout ab;
        Label _lbl, _lblToday;
        Image _imgAvailability;
        Image _AnimationLayer;
        public CalendarDay()
        {
            ab = new AbsoluteLayout();

            #region Today
            _lblToday = new Label { IsVisible =  false, Text = Translation.Forms.Extension.t("Today"), FontSize = 9, TextColor = Color.FromHex(TodayTxtCr), HorizontalTextAlignment = TextAlignment.Center };
            AbsoluteLayout.SetLayoutFlags(_lblToday, AbsoluteLayoutFlags.PositionProportional | AbsoluteLayoutFlags.WidthProportional);
            // Position and width are proportional but height is not: x 0, y 0.9 of the free space,
            // full width and a fixed height of 10 units.
            AbsoluteLayout.SetLayoutBounds(_lblToday, new Rectangle(0, 0.9, 1, 10));
            ab.Children.Add(_lblToday); 
            #endregion

            #region Available
            _imgAvailability = new Image { IsVisible = false, Source = "Calendar/goodmark.png" };
            AbsoluteLayout.SetLayoutFlags(_imgAvailability, AbsoluteLayoutFlags.PositionProportional);
            // Only the position is proportional, so the mark is a fixed 10 by 10 unit square
            // placed 90% across and 90% down the cell's free space.
            AbsoluteLayout.SetLayoutBounds(_imgAvailability, new Rectangle(0.9, 0.9, 10, 10));
            ab.Children.Add(_imgAvailability); 
            #endregion

            #region Label
            _lbl = new Label();
            _lbl.HorizontalTextAlignment = TextAlignment.Center;
            _lbl.VerticalTextAlignment = TextAlignment.Center;
            _lbl.FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label));
            _lbl.FontAttributes = FontAttributes.Bold;
            var _tgr = new TapGestureRecognizer();
            _tgr.Tapped += (s, e) =>
            {
                ClickAnimation();
                // The flash runs on every tap; the callback is skipped when no handler is assigned
                // or the day is not available.
                if (OnDateSelected != null && IsAvailable)
                {
                    OnDateSelected(this.Day, this.Month, this.Year);
                }
            };
            // The recognizer is attached to the whole cell, not to the label it is created beside.
            GestureRecognizers.Add(_tgr);

            AbsoluteLayout.SetLayoutFlags(_lbl, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(_lbl, new Rectangle(0, 0, 1, 1));
            ab.Children.Add(_lbl); 
            #endregion

            #region Animation
            // Added last so it draws over every other child; it stays at Opacity 0 until
            // ClickAnimation raises it.
            _AnimationLayer = new Image { BackgroundColor = Color.Silver, Opacity = 0 };
            AbsoluteLayout.SetLayoutFlags(_AnimationLayer, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(_AnimationLayer, new Rectangle(0, 0, 1, 1));
            ab.Children.Add(_AnimationLayer); 
            #endregion

            Content = ab;
        }

        /// <summary>
        /// Callers must pass a real calendar date, because the DateTime constructor below throws
        /// ArgumentOutOfRangeException for a date such as d 31, m 2.
        /// </summary>
        public void setDay(int d, int m, int y, bool isCurrentMonthDay)
        {
            this.Day = d;
            this.Month = m;
            this.Year = y;
            this.IsCurrentMonthDay = isCurrentMonthDay;
            // Cleared on every refill, so a reused cell never keeps the mark from its previous
            // date.
            this.IsAvailable = false;

            // The today test ignores isCurrentMonthDay, so today's date shown in a neighbouring
            // month's cell also gets the orange text and the caption instead of the pale
            // other-month colour.
            if (d == DateTime.Now.Day)
                if (m == DateTime.Now.Month)
                    if (y == DateTime.Now.Year)
                    {
                        _lbl.TextColor = Color.FromHex(TodayTxtCr);
                        _lblToday.IsVisible = true; 
                    }
                    else
                    {
                        _lblToday.IsVisible = false;
                    }
                else
                {
                    _lblToday.IsVisible = false;
                }
            else
            {
                _lblToday.IsVisible = false;
            }

            var date = new System.DateTime(y, m, d);
            // Runs after the today step, so on a Sunday that is today the red colour replaces the
            // orange one while the Today caption stays visible.
            if (date.DayOfWeek == DayOfWeek.Sunday && isCurrentMonthDay)
            {
                _lbl.TextColor = Color.FromHex(SundayTxtCr);
            }
        }

        /// <summary>
        /// Each tap snaps the overlay back to full opacity and starts a 250 ms fade to 0 without
        /// awaiting it, so rapid taps restart the flash from opaque.
        /// </summary>
        void ClickAnimation()
        {
            _AnimationLayer.Opacity = 1;
            _AnimationLayer.FadeTo(0, 250);
        }
    }
}
