/*
 * Lists a category's products in a list view whose rows each hold up to two products. Two tappable
 * images switch the list between a pair of related category ids. The constructor maps the incoming
 * CatId to that pair and creates the view model with the first id of the pair. The tap handlers
 * then write the chosen id into the view model's _catId and reload. Each appearance refreshes
 * brand and cart data, but the product list loads only on the first appearance. The two row
 * commands open a product detail page for the left or right product.
 */
using CalneRen.CustomControls;
using System;
using Translation.Forms;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;

namespace TabbedApp
{
    public partial class scCatListPage02 : ToolBarItemsWithBadgePage
    {
        #region Fields

        /// <summary>
        /// Kept so the detail pages opened from this list get the same module id.
        /// </summary>
        long _modId;
        ShoppingCartService _service = null;
        /// <summary>
        /// The pair picked in the constructor. Handle_Tapped4A loads newCatId and Handle_Tapped4B
        /// loads usedCatId.
        /// </summary>
        long newCatId, usedCatId;
        #endregion

        #region Constructors
        public scCatListPage02(long ModId, long CatId)
        {
            InitializeComponent();
            _modId = ModId;

            lv.AllowsSelection = false;

            // Only these eight CatId values are recognised. For any other value no view model is
            // created, so vm stays null and so does m_vm after the assignment below.
            switch (CatId)
            {
                case 6751:
                    vm = new scCatListPageViewModel02(this.Navigation, ModId, 7220, 0);
                    newCatId = 7220;
                    usedCatId = 7221;
                    break;
                case 6752:
                    vm = new scCatListPageViewModel02(this.Navigation, ModId, 7224, 0);
                    newCatId = 7224;
                    usedCatId = 7225;
                    break;
                case 6753:
                    vm = new scCatListPageViewModel02(this.Navigation, ModId, 7222, 0);
                    newCatId = 7222;
                    usedCatId = 7223;
                    break;
                case 6754:
                    vm = new scCatListPageViewModel02(this.Navigation, ModId, 7227, 0);
                    newCatId = 7227;
                    usedCatId = 7228;
                    break;
                case 7241:
                    vm = new scCatListPageViewModel02(this.Navigation, ModId, 7242, 0);
                    newCatId = 7242;
                    usedCatId = 7244;
                    break;
                case 7245:
                    vm = new scCatListPageViewModel02(this.Navigation, ModId, 7246, 0);
                    newCatId = 7246;
                    usedCatId = 7247;
                    break;
                case 7248:
                    vm = new scCatListPageViewModel02(this.Navigation, ModId, 7250, 0);
                    newCatId = 7250;
                    usedCatId = 7251;
                    break;
                case 7249:
                    vm = new scCatListPageViewModel02(this.Navigation, ModId, 7252, 0);
                    newCatId = 7252;
                    usedCatId = 7253;
                    break;
            }

            // Goes through the property setter, which both stores the view model in m_vm and makes
            // it the page's BindingContext.
            this.ViewModel = vm;
        }
        #endregion

        scCatListPageViewModel02 m_vm;

        scCatListPageViewModel02 vm;
        public scCatListPageViewModel02 ViewModel
        {
            get { return m_vm; }
            set
            {
                m_vm = value;
                // Setting the BindingContext here keeps the bound view model and m_vm the same
                // object.
                this.BindingContext = m_vm;
            }
        }
        /// <summary>
        /// ARGB hex: alpha 0x40 (about 25%) black for the selected colour, and fully transparent
        /// black for the unselected one.
        /// </summary>
        Color SelectedMenuColor = Color.FromHex("#40000000");
        Color UnSelectedMenuColor = Color.FromHex("#00000000");

        #region "Event Handlers"
        private void Handle_Tapped4A(object sender, EventArgs e)
        {

            // Swaps both images so the first option looks selected. The second handler swaps them
            // back the other way.
            Champ04A.Source = "TableOrder/Champ04AA.png";
            Champ04B.Source = "TableOrder/Champ04BB1.png";
            Champ04A.HeightRequest = 45;
            // The new category id must be set before LoadAsync, which is not awaited here.
            this.m_vm._catId = newCatId;
            this.m_vm.LoadAsync();
        }
        private void Handle_Tapped4B(object sender, EventArgs e)
        {
            Champ04A.Source = "TableOrder/Champ04AA1.png";
            Champ04B.Source = "TableOrder/Champ04BB.png";
            Champ04A.HeightRequest = 45;
            this.m_vm._catId = usedCatId;
            this.m_vm.LoadAsync();
        }

        /// <summary>
        /// Clearing the selection keeps a tapped row from staying highlighted.
        /// </summary>
        private void Handle_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            this.lv.SelectedItem = null;
        }
        /// <summary>
        /// Built on first read and then cached, so the bindings get the same Command instance each
        /// time.
        /// </summary>
        Command<ProductInfoSimple> _DtlSelectedCommand;
        public Command<ProductInfoSimple> DtlSelectedCommand
        {
            get
            {
                var ret = _DtlSelectedCommand;
                if (ret == null)
                {
                    ret = new Command<ProductInfoSimple>((model) =>
                    {
                        // A row whose left slot is empty does nothing. Otherwise the view count on
                        // the row model goes up and a detail page for that product is pushed,
                        // without awaiting the navigation.
                        if (model.P1 != null)
                        {
                            var mi = new scProdDtlPage02(_modId, model.P1.ProdId);
                            model.TtlView += 1;
                            Navigation.PushAsync(mi);
                        }
                    });
                }
                _DtlSelectedCommand = ret;
                return ret;
            }
        }

        Command<ProductInfoSimple> _DtlSelectedCommand02;
        public Command<ProductInfoSimple> DtlSelectedCommand02
        {
            get
            {
                var ret = _DtlSelectedCommand02;
                if (ret == null)
                {
                    // Same as DtlSelectedCommand, but for the right-hand product P2 of the row.
                    ret = new Command<ProductInfoSimple>((model) =>
                    {
                        if (model.P2 != null)
                        {
                            var mi = new scProdDtlPage02(_modId, model.P2.ProdId);
                            model.TtlView += 1;
                            Navigation.PushAsync(mi);
                        }
                    });
                }
                _DtlSelectedCommand02 = ret;
                return ret;
            }
        }

        private void fadeBgCr(string animationName, StackLayout st, Color newCr)
        {
            // Colours are compared through their string form, so if the panel already has the
            // target colour no animation starts.
            if (st.BackgroundColor.ToString() == newCr.ToString()) return;

            Color oldCr = st.BackgroundColor;
            this.Animate(animationName, new Animation((v) =>
            {
                // Each channel is interpolated linearly as v goes from 0 to 1. For example, if
                // alpha goes from 0 to 0.25, it is 0.125 at v = 0.5.
                double dA = (newCr.A - oldCr.A) * v + oldCr.A;
                double dR = (newCr.R - oldCr.R) * v + oldCr.R;
                double dG = (newCr.G - oldCr.G) * v + oldCr.G;
                double dB = (newCr.B - oldCr.B) * v + oldCr.B;

                // The animation updates every 16 ms over 250 ms. It has an empty finished
                // callback, and its repeat callback returns false, so it runs once.
                st.BackgroundColor = Color.FromRgba(dR, dG, dB, dA);
            }), 16, 250, null, (v, c) => { }, () => false);
        }

        private void HandleCart_Clicked(object sender, EventArgs e)
        {

            // CanExecute is checked first, so the cart command runs only when the view model
            // allows it.
            if (this.m_vm.CartItemCommand.CanExecute(null))
            {
                this.m_vm.CartItemCommand.Execute(null);
            }
        }

        bool IsFirstTime = true;
        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // Brand and cart data reload on every appearance and are awaited in order, so changes
            // made on pushed pages show up on return. OnAppearing is async void, so exceptions
            // here are not returned to any caller.
            await this.m_vm.LoadBrandAsync();

            await this.m_vm.LoadCartListAsync();

            if (IsFirstTime)
            {
                IsFirstTime = false;
                // The product list loads only once. Later appearances keep the list and category
                // currently shown.
                this.m_vm.LoadAsync();
            }
        }
        private void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            this.lv.SelectedItem = null;
        }
        #endregion
    }
}
