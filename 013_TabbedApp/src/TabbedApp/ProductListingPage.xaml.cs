/*
 * Shows a product list under three dropdown menus (brand, filter and sorting), each of which opens
 * a panel in place of the list. The constructor builds a ProductListingPageViewModel from the
 * three ids and makes it the binding context. Taps are passed on to that view model's commands,
 * each checked with CanExecute before Execute. A panel counts as open only when its Opacity is
 * exactly 1. Opening one panel hides the list and the other two panels, while closing shows the
 * list again. Menu header backgrounds change through fadeBgCr, and OnAppearing reloads brands and
 * cart on every appearance but products only the first time.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace TabbedApp {
    public partial class ProductListingPage : TabbedApp.ToolBarItemsWithBadgePage
    {

        /// <summary>
        /// Setting the view model also makes it the BindingContext, so the XAML bindings follow
        /// whatever model is assigned here.
        /// </summary>
        public ProductListingPageViewModel ViewModel
        {
            get { return m_vm; }
            set
            {
                this.m_vm = value;
                BindingContext = m_vm;
            }
        }
        long _modId;
        ShoppingCartService _service;
        /// <summary>
        /// Backing field for ViewModel; after the constructor it holds the same object as vm, and
        /// handlers use m_vm, vm and ViewModel interchangeably.
        /// </summary>
        private ProductListingPageViewModel m_vm;

        ProductListingPageViewModel vm;
        /// <summary>
        /// Background of the menu whose panel is open; fadeBgCr compares colors by their string
        /// form, so these two values must format differently.
        /// </summary>
        private Color SelectedMenuColor = Color.FromHex("#40000000");
        private Color UnSelectedMenuColor = Color.FromHex("#00000000");
        /// <summary>
        /// Cleared on the first OnAppearing so that the product list is loaded only once per page
        /// instance.
        /// </summary>
        private bool IsFirstTime = true;
        /// <summary>
        /// The three ids go straight to the view model, and assigning it through ViewModel also
        /// sets the binding context.
        /// </summary>
        public ProductListingPage(long ModId, long CatId, long BrandId)
        {
            InitializeComponent();

            // lv is the XAML list; rows cannot be selected, and taps arrive through the ItemTapped
            // handlers instead.
            this.lv.AllowsSelection = false;
            vm = new ProductListingPageViewModel(Navigation, ModId, CatId, BrandId);
            this.ViewModel = vm;
        }

        /// <summary>
        /// Clearing SelectedItem keeps no row highlighted, so the same row can be tapped again.
        /// </summary>
        void Handle_ItemTapped(object sender, Xamarin.Forms.ItemTappedEventArgs e)
        {
            this.lv.SelectedItem = null;
        }

        /// <summary>
        /// e.Item is cast with "as", so an item of any other type reaches both CanExecute and
        /// Execute as null.
        /// </summary>
        void TappedTwice(object sender, Xamarin.Forms.ItemTappedEventArgs e)
        {
            if (vm.DtlSelectedCommand.CanExecute(e.Item as ProductInfoSimple))
            {
                vm.DtlSelectedCommand.Execute(e.Item as ProductInfoSimple);
            }
        }

        /// <summary>
        /// Works as a toggle: if the brand panel is fully shown, everything closes and the list
        /// returns; otherwise the brand panel opens and the other two panels close.
        /// </summary>
        private void btnBrand_Clicked(object sender, EventArgs e)
        {
            // A panel still fading has Opacity strictly between 0 and 1, so a tap during the 250
            // ms fade takes the open branch.
            if (this.stBrand.Opacity == 1)
            {
                // Every arrow goes back to 0 degrees, so no menu is marked as open.
                this.imgBranddd.RotateTo(0,250, null);
                this.imgFilterdd.RotateTo(0, 250, null);
                this.imgSortingdd.RotateTo(0, 250, null);

                // FadeTo is not awaited, so IsVisible changes at once while the fade runs on; a
                // hidden panel therefore disappears right away.
                this.stBrand.FadeTo(0, 250, null);
                this.stBrand.IsVisible = false;

                this.stListView.FadeTo(1, 250, null);
                this.stListView.IsVisible = true;

                this.stFilter.FadeTo(0, 250, null);
                this.stFilter.IsVisible = false;

                this.stSorting.FadeTo(0, 250, null);
                this.stSorting.IsVisible = false;

                // All three headers go to the unselected color; fadeBgCr returns early for any
                // that already have it.
                fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                fadeBgCr("aniBrand", mnuBrand, UnSelectedMenuColor);
                fadeBgCr("aniFilter", mnuFilter, UnSelectedMenuColor);


            }
            else
            {
                // Only the brand arrow turns 180 degrees; the other two are reset in case another
                // panel was open.
                this.imgBranddd.RotateTo(180, 250, null);
                this.imgFilterdd.RotateTo(0, 250, null);
                this.imgSortingdd.RotateTo(0, 250, null);

                this.stBrand.FadeTo(1, 250, null);
                this.stBrand.IsVisible = true;

                // The list and the other panels are hidden so that only the brand panel is on
                // screen.
                this.stListView.FadeTo(0, 250, null);
                this.stListView.IsVisible = false;

                this.stFilter.FadeTo(0, 250, null);
                this.stFilter.IsVisible = false;

                this.stSorting.FadeTo(0, 250, null);
                this.stSorting.IsVisible = false;

                fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                // Each menu has its own animation name, so the three background fades run side by
                // side.
                fadeBgCr("aniBrand", mnuBrand, SelectedMenuColor);
                fadeBgCr("aniFilter", mnuFilter, UnSelectedMenuColor);

            }
        }

        /// <summary>
        /// Same toggle as btnBrand_Clicked, with the filter panel and arrow in place of the brand
        /// ones.
        /// </summary>
        private void btnFilter_Clicked(object sender, EventArgs e)
        {
            if (this.stFilter.Opacity == 1)
            {
                this.imgBranddd.RotateTo(0, 250, null);
                this.imgFilterdd.RotateTo(0, 250, null);
                this.imgSortingdd.RotateTo(0, 250, null);

                this.stBrand.FadeTo(0, 250, null);
                this.stBrand.IsVisible = false;

                this.stListView.FadeTo(1, 250, null);
                this.stListView.IsVisible = true;

                this.stFilter.FadeTo(0, 250, null);
                this.stFilter.IsVisible = false;

                this.stSorting.FadeTo(0, 250, null);
                this.stSorting.IsVisible = false;

                fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                fadeBgCr("aniBrand", mnuBrand, UnSelectedMenuColor);
                fadeBgCr("aniFilter", mnuFilter, UnSelectedMenuColor);
            }
            else
            {
                // Opening the filter panel turns its arrow to 180 degrees and resets the brand and
                // sorting arrows.
                this.imgFilterdd.RotateTo(180, 250, null);
                this.imgBranddd.RotateTo(0, 250, null);
                this.imgSortingdd.RotateTo(0, 250, null);

                this.stBrand.FadeTo(0, 250, null);
                this.stBrand.IsVisible = false;

                this.stListView.FadeTo(0, 250, null);
                this.stListView.IsVisible = false;

                this.stFilter.FadeTo(1, 250, null);
                this.stFilter.IsVisible = true;

                this.stSorting.FadeTo(0, 250, null);
                this.stSorting.IsVisible = false;

                fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                fadeBgCr("aniBrand", mnuBrand, UnSelectedMenuColor);
                // Only the filter header takes the selected color.
                fadeBgCr("aniFilter", mnuFilter, SelectedMenuColor);
            }
        }

        /// <summary>
        /// Same toggle again, this time for the sorting panel.
        /// </summary>
        private void btnSorting_Clicked(object sender, EventArgs e)
        {
            if (this.stSorting.Opacity == 1)
            {
                this.imgBranddd.RotateTo(0, 250, null);
                this.imgFilterdd.RotateTo(0, 250, null);
                this.imgSortingdd.RotateTo(0, 250, null);

                this.stBrand.FadeTo(0, 250, null);
                this.stBrand.IsVisible = false;

                this.stListView.FadeTo(1, 250, null);
                this.stListView.IsVisible = true;

                this.stFilter.FadeTo(0, 250, null);
                this.stFilter.IsVisible = false;

                this.stSorting.FadeTo(0, 250, null);
                this.stSorting.IsVisible = false;

                fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                fadeBgCr("aniBrand", mnuBrand, UnSelectedMenuColor);
                fadeBgCr("aniFilter", mnuFilter, UnSelectedMenuColor);
            }
            else
            {
                // The sorting arrow points open, while the other two are reset.
                this.imgSortingdd.RotateTo(180, 250, null);
                this.imgBranddd.RotateTo(0, 250, null);
                this.imgFilterdd.RotateTo(0, 250, null);

                this.stBrand.FadeTo(0, 250, null);
                this.stBrand.IsVisible = false;

                this.stListView.FadeTo(0, 250, null);
                this.stListView.IsVisible = false;

                this.stFilter.FadeTo(0, 250, null);
                this.stFilter.IsVisible = false;

                this.stSorting.FadeTo(1, 250, null);
                this.stSorting.IsVisible = true;

                // Only the sorting header is highlighted.
                fadeBgCr("aniSorting", mnuSorting, SelectedMenuColor);
                fadeBgCr("aniBrand", mnuBrand, UnSelectedMenuColor);
                fadeBgCr("aniFilter", mnuFilter, UnSelectedMenuColor);
            }
        }

        /// <summary>
        /// Runs when a brand is picked in the brand list and filters products by the view model's
        /// SelectedItem2.
        /// </summary>
        private void brandClicked(object sender, SelectedItemChangedEventArgs e)
        {
            // Products is cleared before the command check, so the list is emptied whether or not
            // the command then runs.
            this.m_vm.Products.Clear();
            // The brand id comes from SelectedItem2 on the view model, which the XAML binding is
            // expected to have updated before this event.
            if (this.ViewModel.BrandSelectedCommand.CanExecute(this.ViewModel.SelectedItem2.Id))
            {
                this.ViewModel.BrandSelectedCommand.Execute(this.ViewModel.SelectedItem2.Id);
                // With the brand panel fully shown, the pick closes it and returns to the list.
                if (this.stBrand.Opacity == 1)
                {
                    this.imgBranddd.RotateTo(0, 250, null);
                    this.stListView.FadeTo(1, 250, null);
                    this.stListView.IsVisible = true;

                    this.stBrand.FadeTo(0, 250, null);
                    this.stBrand.IsVisible = false;

                    // Only the brand header is reset here; the other headers are left as they
                    // were.
                    fadeBgCr("aniBrand", mnuBrand, UnSelectedMenuColor);
                }
                else
                {
                    this.imgFilterdd.RotateTo(0, 250, null);
                    this.stListView.FadeTo(0, 250, null);
                    this.stListView.IsVisible = false;

                    this.stBrand.FadeTo(1, 250, null);
                    this.stBrand.IsVisible = true;
                }

            }
        }

        /// <summary>
        /// Runs the price search command with no parameter, then closes or re-shows the filter
        /// panel by the same opacity test.
        /// </summary>
        private void searchPriceClicked(object sender, EventArgs e)
        {
            if (this.ViewModel.btnSearchPrice.CanExecute(null))
            {
                this.ViewModel.btnSearchPrice.Execute(null);

                if (this.stFilter.Opacity == 1)
                {
                    this.imgFilterdd.RotateTo(0, 250, null);
                    this.stListView.FadeTo(1, 250, null);
                    this.stListView.IsVisible = true;

                    this.stFilter.FadeTo(0, 250, null);
                    this.stFilter.IsVisible = false;

                    // Both branches leave the filter header unselected, even when the panel stays
                    // open.
                    fadeBgCr("aniFilter", mnuFilter, UnSelectedMenuColor);
                }
                else
                {
                    this.imgFilterdd.RotateTo(0, 250, null);
                    this.stListView.FadeTo(0, 250, null);
                    this.stListView.IsVisible = false;

                    this.stFilter.FadeTo(1, 250, null);
                    this.stFilter.IsVisible = true;
                    fadeBgCr("aniFilter", mnuFilter, UnSelectedMenuColor);
                }
            }

        }


        /// <summary>
        /// Each sortingClickedN handler runs one view-model sort command and then closes the
        /// sorting panel if it is fully shown; this one uses btnNmASC.
        /// </summary>
        private void sortingClicked1(object sender, EventArgs e)
        {
            // The command gets a null parameter; which order it applies is decided in the view
            // model.
            if (this.ViewModel.btnNmASC.CanExecute(null))
            {
                this.ViewModel.btnNmASC.Execute(null);
                // Opacity 1 means the panel is settled open, so the handler closes it; otherwise
                // the panel is still fading and is brought back.
                if (this.stSorting.Opacity == 1)
                {
                    this.imgSortingdd.RotateTo(0, 250, null);

                    this.stListView.FadeTo(1, 250, null);
                    this.stListView.IsVisible = true;

                    this.stSorting.FadeTo(0, 250, null);
                    this.stSorting.IsVisible = false;

                    // The sorting header goes back to unselected in both branches.
                    fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                }
                else
                {
                    this.imgSortingdd.RotateTo(0, 250, null);

                    this.stListView.FadeTo(0, 250, null);
                    this.stListView.IsVisible = false;

                    this.stSorting.FadeTo(1, 250, null);
                    this.stSorting.IsVisible = true;
                    fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                }
            }
        }

        /// <summary>
        /// Same as sortingClicked1 but runs btnNmDESC.
        /// </summary>
        private void sortingClicked2(object sender, EventArgs e)
        {
            if (this.ViewModel.btnNmDESC.CanExecute(null))
            {
                this.ViewModel.btnNmDESC.Execute(null);
                if (this.stSorting.Opacity == 1)
                {
                    this.imgSortingdd.RotateTo(0, 250, null);

                    this.stListView.FadeTo(1, 250, null);
                    this.stListView.IsVisible = true;

                    this.stSorting.FadeTo(0, 250, null);
                    this.stSorting.IsVisible = false;

                    fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                }
                else
                {
                    this.imgSortingdd.RotateTo(0, 250, null);

                    this.stListView.FadeTo(0, 250, null);
                    this.stListView.IsVisible = false;

                    this.stSorting.FadeTo(1, 250, null);
                    this.stSorting.IsVisible = true;
                    fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                }
            }
        }

        /// <summary>
        /// Same pattern, running btnPrASC.
        /// </summary>
        private void sortingClicked3(object sender, EventArgs e)
        {
            if (this.ViewModel.btnPrASC.CanExecute(null))
            {
                this.ViewModel.btnPrASC.Execute(null);
                if (this.stSorting.Opacity == 1)
                {
                    this.imgSortingdd.RotateTo(0, 250, null);

                    this.stListView.FadeTo(1, 250, null);
                    this.stListView.IsVisible = true;

                    this.stSorting.FadeTo(0, 250, null);
                    this.stSorting.IsVisible = false;

                    fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                }
                else
                {
                    this.imgSortingdd.RotateTo(0, 250, null);

                    this.stListView.FadeTo(0, 250, null);
                    this.stListView.IsVisible = false;

                    this.stSorting.FadeTo(1, 250, null);
                    this.stSorting.IsVisible = true;
                    fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                }
            }

        }

        /// <summary>
        /// Same pattern, running btnPrDESC.
        /// </summary>
        private void sortingClicked4(object sender, EventArgs e)
        {
            if (this.ViewModel.btnPrDESC.CanExecute(null))
            {
                this.ViewModel.btnPrDESC.Execute(null);
                if (this.stSorting.Opacity == 1)
                {
                    this.imgSortingdd.RotateTo(0, 250, null);

                    this.stListView.FadeTo(1, 250, null);
                    this.stListView.IsVisible = true;

                    this.stSorting.FadeTo(0, 250, null);
                    this.stSorting.IsVisible = false;

                    fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                }
                else
                {
                    this.imgSortingdd.RotateTo(0, 250, null);

                    this.stListView.FadeTo(0, 250, null);
                    this.stListView.IsVisible = false;

                    this.stSorting.FadeTo(1, 250, null);
                    this.stSorting.IsVisible = true;
                    fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                }
            }

        }

        /// <summary>
        /// Same pattern, running btnMhASC.
        /// </summary>
        private void sortingClicked5(object sender, EventArgs e)
        {
            if (this.ViewModel.btnMhASC.CanExecute(null))
            {
                this.ViewModel.btnMhASC.Execute(null);
                if (this.stSorting.Opacity == 1)
                {
                    this.imgSortingdd.RotateTo(0, 250, null);

                    this.stListView.FadeTo(1, 250, null);
                    this.stListView.IsVisible = true;

                    this.stSorting.FadeTo(0, 250, null);
                    this.stSorting.IsVisible = false;

                    fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                }
                else
                {
                    this.imgSortingdd.RotateTo(0, 250, null);

                    this.stListView.FadeTo(0, 250, null);
                    this.stListView.IsVisible = false;

                    this.stSorting.FadeTo(1, 250, null);
                    this.stSorting.IsVisible = true;
                    fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                }
            }

        }

        /// <summary>
        /// Same pattern, running btnTsASC.
        /// </summary>
        private void sortingClicked6(object sender, EventArgs e)
        {
            if (this.ViewModel.btnTsASC.CanExecute(null))
            {
                this.ViewModel.btnTsASC.Execute(null);
                if (this.stSorting.Opacity == 1)
                {
                    this.imgSortingdd.RotateTo(0, 250, null);

                    this.stListView.FadeTo(1, 250, null);
                    this.stListView.IsVisible = true;

                    this.stSorting.FadeTo(0, 250, null);
                    this.stSorting.IsVisible = false;

                    fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                }
                else
                {
                    this.imgSortingdd.RotateTo(0, 250, null);

                    this.stListView.FadeTo(0, 250, null);
                    this.stListView.IsVisible = false;

                    this.stSorting.FadeTo(1, 250, null);
                    this.stSorting.IsVisible = true;
                    fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                }
            }

        }


        /// <summary>
        /// Same pattern, running btnLtASC, the last of the seven sorting handlers.
        /// </summary>
        private void sortingClicked7(object sender, EventArgs e)
        {
            if (this.ViewModel.btnLtASC.CanExecute(null))
            {
                this.ViewModel.btnLtASC.Execute(null);
                if (this.stSorting.Opacity == 1)
                {
                    this.imgSortingdd.RotateTo(0, 250, null);

                    this.stListView.FadeTo(1, 250, null);
                    this.stListView.IsVisible = true;

                    this.stSorting.FadeTo(0, 250, null);
                    this.stSorting.IsVisible = false;

                    fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                }
                else
                {
                    this.imgSortingdd.RotateTo(0, 250, null);

                    this.stListView.FadeTo(0, 250, null);
                    this.stListView.IsVisible = false;

                    this.stSorting.FadeTo(1, 250, null);
                    this.stSorting.IsVisible = true;
                    fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                }
            }

        }

        /// <summary>
        /// Animates st's background from its present color to newCr over 250 ms, with a frame about
        /// every 16 ms, running on the page as animation owner under animationName.
        /// </summary>
        private void fadeBgCr(string animationName, StackLayout st, Color newCr)
        {
            // Colors are compared by their string forms, so a menu that already has the target
            // color is left alone and starts no animation.
            if (st.BackgroundColor.ToString() == newCr.ToString())
            {
                return;
            }
            // The start color is captured once, so every frame blends from the color the call
            // began with.
            var oldCr = st.BackgroundColor;
            this.Animate(animationName, new Animation(v =>
            {
                // Each channel is blended linearly by progress v from 0 to 1; for example, if old
                // alpha is 0 and new alpha is 0.2, then at v = 0.5 alpha is (0.2 - 0) * 0.5 + 0 =
                // 0.1.
                var a = (newCr.A - oldCr.A) * v + oldCr.A;
                var r = (newCr.R - oldCr.R) * v + oldCr.R;
                var g = (newCr.G - oldCr.G) * v + oldCr.G;
                var b = (newCr.B - oldCr.B) * v + oldCr.B;

                st.BackgroundColor = Color.FromRgba(r, g, b, a);
            }), 16, 250, null, (arg1, arg2) => { }, () => { return false; });
        }
        /// <summary>
        /// Opens the cart through the view model's command, if it can run.
        /// </summary>
        private void HandleCart_Clicked(object sender, EventArgs e)
        {
            if (m_vm.CartItemCommand.CanExecute(null))
            {
                m_vm.CartItemCommand.Execute(null);
            }
        }
        /// <summary>
        /// async void, so awaits in it run after the base call returns and nothing waits for them;
        /// brands and then the cart list are loaded in turn on every appearance.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();
            await m_vm.LoadBrandAsync();

            await m_vm.LoadCartListAsync();
            // IsFirstTime is cleared before LoadAsync starts, and LoadAsync is not awaited, so
            // coming back from another page does not reload the products.
            if (IsFirstTime)
            {
                IsFirstTime = false;
            m_vm.LoadAsync();
            }
            // The focus step applies only when GlobalVar.APPID equals 235.
            if (GlobalVar.APPID == 235)
            {
                // The count check keeps the index below from going negative; with a stack of
                // [MainTabsPage, ProductListingPage] the count is 2 and index 0 holds the page
                // below.
                if (Navigation.NavigationStack.Count > 1)
                {
                    // The page below is matched by its runtime type name, so only arriving from
                    // MainTabsPage puts focus on the element named Entry.
                    if (Navigation.NavigationStack[Navigation.NavigationStack.Count-2].GetType().Name == "MainTabsPage")
                    {
                        Entry.Focus();
                    }
                }
            }
        }
    }
}
