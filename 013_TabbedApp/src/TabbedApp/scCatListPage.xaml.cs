/*
 * Code-behind for a category list page where three drop-down panels (brand, filter, sorting) take
 * turns covering the product list. Each menu button reads its panel's Opacity to decide whether to
 * close it and show the list again, or to open it and hide the other panels. Either way it rotates
 * the arrow images and fades the menu backgrounds through fadeBgCr. Item and button handlers
 * inside the panels first run a view model command, guarded by CanExecute, and then close the
 * panel that was open. OnAppearing reloads the cart on every appearance but loads the page and
 * brand data once.
 */
using System;
using System.Net.Http;
using Xamarin.Forms;
using TabbedApp.UI.ShoppingCart.ViewModel.CategoryPages;

namespace TabbedApp
{
    public partial class scCatListPage : ToolBarItemsWithBadgePage
    {
        long _modId;
        ShoppingCartService _service;
        /// <summary>
        /// View model built in the constructor and used as BindingContext; every command handler
        /// and the loading in OnAppearing go through it.
        /// </summary>
        scCatListPageViewModel _vm;

        /// <summary>
        /// Color.FromHex reads eight digits as alpha then RGB, so this is black at about a quarter
        /// opacity; the next line is fully transparent black.
        /// </summary>
        Color SelectedMenuColor = Color.FromHex("#40000000");
        Color UnSelectedMenuColor = Color.FromHex("#00000000");
        /// <summary>
        /// Cleared the first time OnAppearing reaches its check, so returning to this page reloads
        /// only the cart.
        /// </summary>
        bool IsFirstTime = true;
        /// <summary>
        /// The two ids are passed straight to the view model, which receives the page's Navigation
        /// along with them.
        /// </summary>
        public scCatListPage(long ModId, long CatId)
        {
            InitializeComponent();
            _vm = new scCatListPageViewModel(Navigation,ModId, CatId);
            BindingContext = _vm;
        }

        void btnBrand_Clicked(object sender, EventArgs e)
        {
            // Opacity is 1 only after a fade-in has run to its end, so it marks the panel as open.
            // A click during a 250 ms fade sees a value in between and takes the opening branch.
            if (stBrand.Opacity == 1)
            {
                // Closing branch: all arrows go back to 0 degrees, only the list is shown, and
                // every menu returns to the transparent color.
                imgBranddd.RotateTo(0, 250);
                imgFilterdd.RotateTo(0, 250);
                imgSortingdd.RotateTo(0, 250);
                stBrand.FadeTo(0, 250);
                // FadeTo is not awaited, so IsVisible changes at once. The fade mainly moves the
                // Opacity value that the next click reads.
                stBrand.IsVisible = false;
                stListView.FadeTo(1, 250);
                stListView.IsVisible = true;
                stFilter.FadeTo(0, 250);
                stFilter.IsVisible = false;
                stSorting.FadeTo(0, 250);
                stSorting.IsVisible = false;

                fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                fadeBgCr("aniBrand", mnuBrand, UnSelectedMenuColor);
                fadeBgCr("aniFilter", mnuFilter, UnSelectedMenuColor);
            }
            else
            {
                // Opening branch: this arrow turns 180 degrees and the other two reset. The brand
                // panel replaces the list, and only the brand menu gets the selected color.
                imgBranddd.RotateTo(180, 250);
                imgFilterdd.RotateTo(0, 250);
                imgSortingdd.RotateTo(0, 250);
                stBrand.FadeTo(1, 250);
                stBrand.IsVisible = true;
                stListView.FadeTo(0, 250);
                stListView.IsVisible = false;
                stFilter.FadeTo(0, 250);
                stFilter.IsVisible = false;
                stSorting.FadeTo(0, 250);
                stSorting.IsVisible = false;
                fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                fadeBgCr("aniBrand", mnuBrand, SelectedMenuColor);
                fadeBgCr("aniFilter", mnuFilter, UnSelectedMenuColor);
            }
        }
        /// <summary>
        /// Same open/close toggle as btnBrand_Clicked, applied to the filter panel and its menu.
        /// </summary>
        void btnFilter_Clicked(object sender, EventArgs e)
        {
            if (stFilter.Opacity == 1)
            {
                imgBranddd.RotateTo(0, 250);
                imgFilterdd.RotateTo(0, 250);
                imgSortingdd.RotateTo(0, 250);
                stBrand.FadeTo(0, 250);
                stBrand.IsVisible = false;
                stListView.FadeTo(1, 250);
                stListView.IsVisible = true;
                stFilter.FadeTo(0, 250);
                stFilter.IsVisible = false;
                stSorting.FadeTo(0, 250);
                stSorting.IsVisible = false;
                fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                fadeBgCr("aniBrand", mnuBrand, UnSelectedMenuColor);
                fadeBgCr("aniFilter", mnuFilter, UnSelectedMenuColor);
            }
            else
            {
                imgFilterdd.RotateTo(180, 250);
                imgBranddd.RotateTo(0, 250);
                imgSortingdd.RotateTo(0, 250);
                stBrand.FadeTo(0, 250);
                stBrand.IsVisible = false;
                stListView.FadeTo(0, 250);
                stListView.IsVisible = false;
                stFilter.FadeTo(1, 250);
                stFilter.IsVisible = true;
                stSorting.FadeTo(0, 250);
                stSorting.IsVisible = false;
                fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                fadeBgCr("aniBrand", mnuBrand, UnSelectedMenuColor);
                fadeBgCr("aniFilter", mnuFilter, SelectedMenuColor);
            }
        }
        /// <summary>
        /// Same open/close toggle as btnBrand_Clicked, applied to the sorting panel and its menu.
        /// </summary>
        void btnSorting_Clicked(object sender, EventArgs e)
        {
            if (stSorting.Opacity == 1)
            {
                imgBranddd.RotateTo(0, 250);
                imgFilterdd.RotateTo(0, 250);
                imgSortingdd.RotateTo(0, 250);
                stBrand.FadeTo(0, 250);
                stBrand.IsVisible = false;
                stListView.FadeTo(1, 250);
                stListView.IsVisible = true;
                stFilter.FadeTo(0, 250);
                stFilter.IsVisible = false;
                stSorting.FadeTo(0, 250);
                stSorting.IsVisible = false;
                fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                fadeBgCr("aniBrand", mnuBrand, UnSelectedMenuColor);
                fadeBgCr("aniFilter", mnuFilter, UnSelectedMenuColor);
            }
            else
            {
                imgSortingdd.RotateTo(180, 250);
                imgBranddd.RotateTo(0, 250);
                imgFilterdd.RotateTo(0, 250);
                stBrand.FadeTo(0, 250);
                stBrand.IsVisible = false;
                stListView.FadeTo(0, 250);
                stListView.IsVisible = false;
                stFilter.FadeTo(0, 250);
                stFilter.IsVisible = false;
                stSorting.FadeTo(1, 250);
                stSorting.IsVisible = true;
                fadeBgCr("aniSorting", mnuSorting, SelectedMenuColor);
                fadeBgCr("aniBrand", mnuBrand, UnSelectedMenuColor);
                fadeBgCr("aniFilter", mnuFilter, UnSelectedMenuColor);
            }
        }
        /// <summary>
        /// Reads the brand id from the view model's SelectedItem2, not from the tap arguments. This
        /// relies on that property already holding the tapped brand; if it is null, the Id access
        /// throws.
        /// </summary>
        void brandClicked(object sender, ItemTappedEventArgs e)
        {
            if (_vm.BrandSelectedCommand.CanExecute(_vm.SelectedItem2.Id))
            {
                _vm.BrandSelectedCommand.Execute(_vm.SelectedItem2.Id);
                // After the command runs, an open brand panel is closed and the list comes back.
                // Otherwise the brand panel is shown over the list.
                if (stBrand.Opacity == 1)
                {
                    imgBranddd.RotateTo(0, 250);
                    stListView.FadeTo(1, 250);
                    stListView.IsVisible = true;
                    stBrand.FadeTo(0, 250);
                    stBrand.IsVisible = false;
                    fadeBgCr("aniBrand", mnuBrand, UnSelectedMenuColor);
                }
                else
                {
                    imgFilterdd.RotateTo(0, 250);
                    stListView.FadeTo(0, 250);
                    stListView.IsVisible = false;
                    stBrand.FadeTo(1, 250);
                    stBrand.IsVisible = true;
                }
            }
        }

        /// <summary>
        /// The price search command takes a null parameter. The panel is only rearranged when the
        /// command can execute.
        /// </summary>
        void searchPriceClicked(object sender, EventArgs e)
        {
            if (_vm.btnSearchPrice.CanExecute(null))
            {
                _vm.btnSearchPrice.Execute(null);
                // Whichever branch runs, the filter arrow goes to 0 degrees and the filter menu
                // goes back to transparent. Only the choice between list and panel depends on
                // Opacity.
                if (stFilter.Opacity == 1)
                {
                    imgFilterdd.RotateTo(0, 250);
                    stListView.FadeTo(1, 250);
                    stListView.IsVisible = true;
                    stFilter.FadeTo(0, 250);
                    stFilter.IsVisible = false;
                    fadeBgCr("aniFilter", mnuFilter, UnSelectedMenuColor);
                }
                else
                {
                    imgFilterdd.RotateTo(0, 250);
                    stListView.FadeTo(0, 250);
                    stListView.IsVisible = false;
                    stFilter.FadeTo(1, 250);
                    stFilter.IsVisible = true;
                    fadeBgCr("aniFilter", mnuFilter, UnSelectedMenuColor);
                }
            }
        }

        /// <summary>
        /// Each sortingClickedN handler runs a different sort command on the view model with a null
        /// parameter, then closes the sorting panel.
        /// </summary>
        void sortingClicked1(object sender, EventArgs e)
        {
            if (_vm.btnNmASC.CanExecute(null))
            {
                _vm.btnNmASC.Execute(null);
                if (stSorting.Opacity == 1)
                {
                    imgSortingdd.RotateTo(0, 250);
                    stListView.FadeTo(1, 250);
                    stListView.IsVisible = true;
                    stSorting.FadeTo(0, 250);
                    stSorting.IsVisible = false;
                    fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                }
                else
                {
                    imgSortingdd.RotateTo(0, 250);
                    stListView.FadeTo(0, 250);
                    stListView.IsVisible = false;
                    stSorting.FadeTo(1, 250);
                    stSorting.IsVisible = true;
                    fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                }
            }
        }
        /// <summary>
        /// From here on, the sorting handlers have no else branch. If the panel is mid-fade, the
        /// sort runs but the layout stays as it is.
        /// </summary>
        void sortingClicked2(object sender, EventArgs e)
        {
            if (_vm.btnNmDESC.CanExecute(null))
            {
                _vm.btnNmDESC.Execute(null);
                if (stSorting.Opacity == 1)
                {
                    imgSortingdd.RotateTo(0, 250);
                    stListView.FadeTo(1, 250);
                    stListView.IsVisible = true;
                    stSorting.FadeTo(0, 250);
                    stSorting.IsVisible = false;
                    fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                }
            }
        }

        void sortingClicked3(object sender, EventArgs e)
        {
            if (_vm.btnPrASC.CanExecute(null))
            {
                _vm.btnPrASC.Execute(null);
                if (stSorting.Opacity == 1)
                {
                    imgSortingdd.RotateTo(0, 250);
                    stListView.FadeTo(1, 250);
                    stListView.IsVisible = true;
                    stSorting.FadeTo(0, 250);
                    stSorting.IsVisible = false;
                    fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                }
            }
        }
        void sortingClicked4(object sender, EventArgs e)
        {
            if (_vm.btnPrDESC.CanExecute(null))
            {
                _vm.btnPrDESC.Execute(null);
                if (stSorting.Opacity == 1)
                {
                    imgSortingdd.RotateTo(0, 250);
                    stListView.FadeTo(1, 250);
                    stListView.IsVisible = true;
                    stSorting.FadeTo(0, 250);
                    stSorting.IsVisible = false;
                    fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                }
            }
        }

        void sortingClicked5(object sender, EventArgs e)
        {
            if (_vm.btnMhASC.CanExecute(null))
            {
                _vm.btnMhASC.Execute(null);
                if (stSorting.Opacity == 1)
                {
                    imgSortingdd.RotateTo(0, 250);
                    stListView.FadeTo(1, 250);
                    stListView.IsVisible = true;
                    stSorting.FadeTo(0, 250);
                    stSorting.IsVisible = false;
                    fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                }
            }
        }

        void sortingClicked6(object sender, EventArgs e)
        {
            if (_vm.btnTsASC.CanExecute(null))
            {
                _vm.btnTsASC.Execute(null);
                if (stSorting.Opacity == 1)
                {
                    imgSortingdd.RotateTo(0, 250);
                    stListView.FadeTo(1, 250);
                    stListView.IsVisible = true;
                    stSorting.FadeTo(0, 250);
                    stSorting.IsVisible = false;
                    fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                }
            }
        }

        void sortingClicked7(object sender, EventArgs e)
        {
            if (_vm.btnLtASC.CanExecute(null))
            {
                _vm.btnLtASC.Execute(null);
                if (stSorting.Opacity == 1)
                {
                    imgSortingdd.RotateTo(0, 250);
                    stListView.FadeTo(1, 250);
                    stListView.IsVisible = true;
                    stSorting.FadeTo(0, 250);
                    stSorting.IsVisible = false;
                    fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                }
            }
        }

        /// <summary>
        /// Fades the background of a menu StackLayout from its current color to newCr over 250 ms,
        /// updating every 16 ms. The animation is registered on the page under animationName, one
        /// name per menu.
        /// </summary>
        void fadeBgCr(string animationName, StackLayout st, Color newCr)
        {
            // The two colors' string forms are compared, so no animation is started when the
            // layout already shows the target color.
            if (st.BackgroundColor.ToString() == newCr.ToString())
                return;

            // The start color is captured once, so each frame blends between fixed endpoints
            // rather than the color changed by the previous frame.
            var oldCr = st.BackgroundColor;
            this.Animate(animationName, new Animation(
                (v) =>
                {
                    // Linear blend per channel, with v running from 0 to 1. From transparent (A 0)
                    // to the selected color (A about 0.25), v = 0.5 gives A about 0.125 while R, G
                    // and B stay 0.
                    double a = (newCr.A - oldCr.A) * v + oldCr.A;
                    double r = (newCr.R - oldCr.R) * v + oldCr.R;
                    double g = (newCr.G - oldCr.G) * v + oldCr.G;
                    double b = (newCr.B - oldCr.B) * v + oldCr.B;
                    st.BackgroundColor = Color.FromRgba(r,g,b,a);

                }),
                16, 250, null, (f, b) => { }, () => { return false; });
        }

        /// <summary>
        /// Opens the cart through the view model command, but only when CanExecute allows it.
        /// </summary>
        void HandleCart_Clicked(object sender, EventArgs e)
        {
            if (_vm.CartItemCommand.CanExecute(null))
            {
                _vm.CartItemCommand.Execute(null);
            }
        }

        /// <summary>
        /// async void override: the base call runs first. The cart list is then reloaded on every
        /// appearance, before the one-time loads.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();
            await _vm.LoadCartListAsync();

            if (IsFirstTime)
            {
                // The flag is cleared before awaiting LoadAsync, so an appearance that reaches
                // this check while loading is still running does not start it again.
                IsFirstTime = false;
                await _vm.LoadAsync();
                // LoadBrandAsync is called without await, so OnAppearing finishes without waiting
                // for the brand list.
                _vm.LoadBrandAsync();
            }
        }
    }
}
