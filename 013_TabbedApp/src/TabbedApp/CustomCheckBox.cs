using System;
using Xamarin.Forms;

namespace TabbedApp
{
    /// <summary>
    /// CheckBox whose CheckedChanged hands on the new state as a bool.
    /// </summary>
    public class CustomCheckBox : CheckBox
    {
        public new event EventHandler<bool> CheckedChanged;

        public CustomCheckBox()
        {
            base.CheckedChanged += (sender, e) => CheckedChanged?.Invoke(this, e.Value);
        }
    }
}
