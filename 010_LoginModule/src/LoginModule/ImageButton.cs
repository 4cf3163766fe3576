/*
 * Turns an Image into a button: a tap gesture raises Clicked through RaiseTapped, and
 * RaiseTouchedDown and RaiseTouchedUp halve and restore the opacity. Nothing here calls the touch
 * methods, so without an outside caller the image never dims.
 */
using System;
using Xamarin.Forms;

namespace LoginModule
{
    /// <summary>
    /// A tappable image: a tap raises Clicked; it dims while touched.
    /// </summary>
    public class ImageButton : ContentView
    {
        readonly Image _image = new Image();

        public event EventHandler Clicked;

        public ImageButton()
        {
            Content = _image;
            GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(RaiseTapped) });
        }

        public ImageSource ImageSource { set { _image.Source = value; } }

        public void RaiseTapped()
        {
            Clicked?.Invoke(this, EventArgs.Empty);
        }

        public void RaiseTouchedDown()
        {
            Opacity = 0.5;
        }

        public void RaiseTouchedUp()
        {
            Opacity = 1;
        }
    }
}
