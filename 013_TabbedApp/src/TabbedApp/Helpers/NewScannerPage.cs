using System;
using System.Threading.Tasks;
using Rb.Forms.Barcode.Pcl;
using Xamarin.Forms;

namespace TabbedApp.Helpers
{
    /// <summary>
    /// The camera barcode scanner, shown modally: each decoded barcode goes to onScanned, which
    /// closes the page when it takes the code.
    /// </summary>
    public class NewScannerPage : BaseContentPage
    {
        public NewScannerPage(Func<Barcode, Task> onScanned)
        {
            var scanner = new BarcodeScanner();
            scanner.BarcodeChanged += async (sender, e) => await onScanned(e.Barcode);
            Content = scanner;
        }
    }
}
