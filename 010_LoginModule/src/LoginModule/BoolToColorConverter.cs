/*
 * Maps a bound bool to one of two configurable colors for Xamarin.Forms bindings, and converts in
 * one direction only.
 */
using System;
using Xamarin.Forms;
using System.Globalization;
using Tortarex;

namespace LoginModule
{
    public class BoolToColorConverter : IValueConverter
    {
        public Color TrueColor { get; set; }
        public Color FalseColor { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Unboxing throws when the value is null or is not a bool.
            return (bool)value ? TrueColor :

            FalseColor;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
