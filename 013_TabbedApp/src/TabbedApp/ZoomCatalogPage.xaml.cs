/*
 * Shows a Xamarin.Forms page whose XAML bindings read from the catalog view model passed to its
 * constructor.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TabbedApp
{
    public partial class ZoomCatalogPage : BaseContentPage
    {
        private CatalogDetailPageViewModel02 _vm;

        public ZoomCatalogPage(CatalogDetailPageViewModel02 vm)
        {
            InitializeComponent();

            _vm = vm;

            // The caller's view model becomes the binding context, so the controls' bindings read
            // from it.
            this.BindingContext = _vm;
        }
    }
}
