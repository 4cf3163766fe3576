using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Maps;

namespace User.Control
{
    /// <summary>
    /// A map that runs MapTappedCommand on a tap and MapLongPressedCommand on a long press, each with the
    /// Position pressed.
    /// </summary>
    public class CustomMap : Map
    {
        public static bool IsGooglePlayServicesAvailable { get; set; }

        public static readonly BindableProperty MapTappedCommandProperty = BindableProperty.Create("MapTappedCommand", typeof(ICommand), typeof(CustomMap));
        public ICommand MapTappedCommand
        {
            get { return (ICommand)GetValue(MapTappedCommandProperty); }
            set { SetValue(MapTappedCommandProperty, value); }
        }

        public static readonly BindableProperty MapLongPressedCommandProperty = BindableProperty.Create("MapLongPressedCommand", typeof(ICommand), typeof(CustomMap));
        public ICommand MapLongPressedCommand
        {
            get { return (ICommand)GetValue(MapLongPressedCommandProperty); }
            set { SetValue(MapLongPressedCommandProperty, value); }
        }
    }

    /// <summary>
    /// A pin drawn with the drawable that Image names.
    /// </summary>
    public class CustomPin : Pin
    {
        public string Image { get; set; }
    }
}
