using System;
using Xamarin.Forms;

namespace LoginModule.Droid.CustomControls.Button
{
    /// <summary>
    /// A button showing its Content; a tap raises Clicked.
    /// </summary>
    public class ImageButton : ContentView
    {
        public event EventHandler Clicked;

        public void RaiseTapped()
        {
            Clicked?.Invoke(this, EventArgs.Empty);
        }
    }
}
