/*
 * Negates a bound bool value for Xamarin.Forms bindings.
 */
using System;
using System.Globalization;
 
using Xamarin.Forms;

namespace TabbedApp
{
	public class InverseBoolConverter : IValueConverter
	{

		public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
		{
			// The unboxing needs a real bool: null throws NullReferenceException and any other
			// type throws InvalidCastException.
			return !(bool)value;
		}

		public object ConvertBack (object value, Type targetType, object parameter, CultureInfo culture)
		{
			return value.ToString ();
		}
	}
}
