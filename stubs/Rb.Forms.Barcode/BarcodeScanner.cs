// Stand-in for the Rb.Forms.Barcode package (a camera barcode scanner view). The camera is a device: the view decodes
// nothing by itself; whoever stands for the camera sets Barcode, as the package's renderer does on a decoded frame.
using System;
using Xamarin.Forms;

namespace Rb.Forms.Barcode.Pcl
{
    public class Barcode
    {
        public Barcode(string result) => Result = result;

        public string Result { get; }
    }

    public class BarcodeEventArgs : EventArgs
    {
        public BarcodeEventArgs(Barcode barcode) => Barcode = barcode;

        public Barcode Barcode { get; }
    }

    public class BarcodeScanner : View
    {
        public static readonly BindableProperty BarcodeProperty = BindableProperty.Create(nameof(Barcode), typeof(Barcode), typeof(BarcodeScanner),
            propertyChanged: (view, old, barcode) => ((BarcodeScanner)view).BarcodeChanged?.Invoke(view, new BarcodeEventArgs((Barcode)barcode)));

        public Barcode Barcode
        {
            get => (Barcode)GetValue(BarcodeProperty);
            set => SetValue(BarcodeProperty, value);
        }

        public event EventHandler<BarcodeEventArgs> BarcodeChanged;
    }
}
