/*
 * Code-behind for a product listing page that lays three dropdown panels (brand, filter, sorting)
 * over a product list, with the list bound to a ProductListingPageViewModel. Each header button
 * opens its own panel and hides the others, or closes everything if its panel is already open. A
 * panel counts as open when its Opacity equals exactly 1. Choices inside a panel run a command on
 * the view model and then close that panel. fadeBgCr animates the header highlight colours.
 * OnAppearing reloads brands and cart on every appearance, but starts the main product load only
 * once.
 */
using System;
using Xamarin.Forms;
using CalneRen.CustomControls;

namespace TabbedApp
{
    public partial class ProductListingPage03 : ToolBarItemsWithBadgePage
    {
        long _modId;
        ShoppingCartService _service;
        ProductListingPageViewModel m_vm;

        /// <summary>
        /// Highlight colours in #AARRGGBB form: the selected menu gets black at alpha 0x40 (64/255,
        /// about 25%), and the unselected menu is fully transparent. fadeBgCr interpolates between
        /// these two values.
        /// </summary>
        Color SelectedMenuColor = Color.FromHex("#40000000");
        Color UnSelectedMenuColor = Color.FromHex("#00000000");
        /// <summary>
        /// Cleared on the first OnAppearing, so m_vm.LoadAsync runs once per page instance and not
        /// on every return to the page.
        /// </summary>
        bool IsFirstTime = true;

        /// <summary>
        /// Setting this property also makes the view model the page's BindingContext, so XAML
        /// bindings resolve against it.
        /// </summary>
        public ProductListingPageViewModel ViewModel
        {
            get { return m_vm; }
            set
            {
                // Equals returns early when the same instance is assigned again, so
                // PropertyChanged is not raised and BindingContext is not reassigned without need.
                if (Equals(m_vm, value))
                {
                    return;
                }
                m_vm = value;
                OnPropertyChanged("ViewModel");

                // BindingContext is set after the change notification, so bindings re-evaluate
                // against the new view model.
                BindingContext = m_vm;
            }
        }

        public ProductListingPage03(long ModId, long CatId, long BrandId)
        {
            InitializeComponent();

            // Turning selection off, together with Handle_ItemTapped clearing SelectedItem, keeps
            // rows from staying highlighted after a tap.
            lv.AllowsSelection = false;

            // Passes the page's Navigation and the three ids to the view model; the ViewModel
            // setter then sets BindingContext.
            ViewModel = new ProductListingPageViewModel(Navigation, ModId, CatId, BrandId);
        }

        /// <summary>
        /// Resets the list's selected item on every tap, so tapping the same row again is not
        /// ignored as "already selected".
        /// </summary>
        void Handle_ItemTapped(object sender, Xamarin.Forms.ItemTappedEventArgs e)
        {
            ((ListView)lv).SelectedItem = null;
        }

        /// <summary>
        /// Toggles the brand panel. The state comes only from stBrand.Opacity == 1. FadeTo is not
        /// awaited, so opacity reaches its target 250 ms later, and a second tap during the fade
        /// sees a value between 0 and 1 and takes the opening branch.
        /// </summary>
        void btnBrand_Clicked(object sender, EventArgs e)
        {
            // Closing: all three arrows go back to 0°, the list is shown again, every panel is
            // hidden and every menu background fades to transparent.
            if (stBrand.Opacity == 1)
            {
                imgBranddd.RotateTo(0, 250);
                imgFilterdd.RotateTo(0, 250);
                imgSortingdd.RotateTo(0, 250);

                stBrand.FadeTo(0, 250);
                // IsVisible changes at once while FadeTo runs in the background, so a panel being
                // hidden vanishes immediately and does not visibly fade out.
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
                // Opening: only the brand arrow turns to 180°. The other two panels are closed
                // too, so only one panel is open at a time.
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
                // Only the brand menu is highlighted; the other two fade to or stay transparent
                // (fadeBgCr skips menus already at the target colour).
                fadeBgCr("aniBrand", mnuBrand, SelectedMenuColor);
                fadeBgCr("aniFilter", mnuFilter, UnSelectedMenuColor);

            }
        }

        /// <summary>
        /// Same toggle as btnBrand_Clicked, keyed on stFilter.Opacity: the filter panel opens and
        /// the brand and sorting panels close, or everything closes when filter is already open.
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
        /// Same toggle keyed on stSorting.Opacity, highlighting mnuSorting and turning imgSortingdd
        /// when the sorting panel opens.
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
        /// Runs when a brand is selected in the brand panel. The id comes from the view model's
        /// SelectedItem2 and not from e.SelectedItem.
        /// </summary>
        void brandClicked(object sender, SelectedItemChangedEventArgs e)
        {
            // Products is cleared before CanExecute is checked, so the list is emptied even when
            // the command then refuses to run.
            m_vm.Products.Clear();

            if (ViewModel.BrandSelectedCommand.CanExecute(ViewModel.SelectedItem2.Id))
            {
                // The command receives the brand id as its parameter; the panel updates below run
                // only if the command was allowed.
                ViewModel.BrandSelectedCommand.Execute(ViewModel.SelectedItem2.Id);

                // If the brand panel is open it is closed and the list shown again; otherwise the
                // brand panel is shown in place of the list.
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
        /// Applies the price filter through btnSearchPrice (parameter null); panel updates happen
        /// only if CanExecute allowed it.
        /// </summary>
        void searchPriceClicked(object sender, EventArgs e)
        {
            if (ViewModel.btnSearchPrice.CanExecute(null))
            {
                ViewModel.btnSearchPrice.Execute(null);
                
                // Closes the filter panel and restores the list when the panel is open. In both
                // branches mnuFilter fades to transparent, so the filter menu is never left
                // highlighted.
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
        /// Each sortingClickedN handler has the same shape: check and run one sort command with a
        /// null parameter, then close the sorting panel if open (or show it otherwise), leaving
        /// mnuSorting unhighlighted. This one runs btnNmASC.
        /// </summary>
        void sortingClicked1(object sender, EventArgs e)
        {
            if (ViewModel.btnNmASC.CanExecute(null))
            {
                ViewModel.btnNmASC.Execute(null);

                // Only an open panel (Opacity exactly 1) closes; the list reappears so the newly
                // ordered products are visible.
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
        /// Same pattern as sortingClicked1, running btnNmDESC.
        /// </summary>
        void sortingClicked2(object sender, EventArgs e)
        {
            if (ViewModel.btnNmDESC.CanExecute(null))
            {
                ViewModel.btnNmDESC.Execute(null);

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
        /// Same pattern as sortingClicked1, running btnPrASC.
        /// </summary>
        void sortingClicked3(object sender, EventArgs e)
        {
            if (ViewModel.btnPrASC.CanExecute(null))
            {
                ViewModel.btnPrASC.Execute(null);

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
        /// Same pattern as sortingClicked1, running btnPrDESC.
        /// </summary>
        void sortingClicked4(object sender, EventArgs e)
        {
            if (ViewModel.btnPrDESC.CanExecute(null))
            {
                ViewModel.btnPrDESC.Execute(null);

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
        /// Same pattern as sortingClicked1, running btnMhASC.
        /// </summary>
        void sortingClicked5(object sender, EventArgs e)
        {
            if (ViewModel.btnMhASC.CanExecute(null))
            {
                ViewModel.btnMhASC.Execute(null);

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
        /// Same pattern as sortingClicked1, running btnTsASC.
        /// </summary>
        void sortingClicked6(object sender, EventArgs e)
        {
            if (ViewModel.btnTsASC.CanExecute(null))
            {
                ViewModel.btnTsASC.Execute(null);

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
        /// Same pattern as sortingClicked1, running btnLtASC.
        /// </summary>
        void sortingClicked7(object sender, EventArgs e)
        {
            if (ViewModel.btnLtASC.CanExecute(null))
            {
                ViewModel.btnLtASC.Execute(null);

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
        /// Animates st.BackgroundColor from its current value to newCr over 250 ms. Each menu uses
        /// its own animation name ("aniBrand", "aniFilter", "aniSorting"), so the three menus can
        /// fade at the same time.
        /// </summary>
        void fadeBgCr(string animationName, StackLayout st, Color newCr)
        {
            // Colours are compared by their string form; when the menu already shows the target
            // colour no animation starts, which happens for most unselected menus on each click.
            if (st.BackgroundColor.ToString() == newCr.ToString())
            {
                return;
            }

            // The start colour is captured once here, so every animation frame interpolates from
            // the same fixed origin and not from the previous frame's value.
            var oldCr = st.BackgroundColor;

            // Animate calls the callback with v going from 0 to 1 (the 0, 1 arguments) over length
            // 250 ms. repeat returns false so it runs once, and the finished callback does
            // nothing.
            this.Animate(animationName, (v) =>
            {
                // Each channel is old + (new − old) × v, on the 0–1 scale of Xamarin Color. For
                // example, fading from UnSelectedMenuColor (A=0) to SelectedMenuColor (A≈0.251)
                // gives A≈0.125 at v=0.5, while R, G and B stay 0.
                var a = (newCr.A - oldCr.A) * v + (oldCr.A);
                var r = (newCr.R - oldCr.R) * v + (oldCr.R);
                var g = (newCr.G - oldCr.G) * v + (oldCr.G);
                var b = (newCr.B - oldCr.B) * v + (oldCr.B);
                // Writing to the control on every frame redraws the background at each step.
                st.BackgroundColor = Color.FromRgba(r, g, b, a);
            }, 0, 1, length: 250, finished: (v, a) =>
            {
            },
            repeat: () => false);



        }

        /// <summary>
        /// Forwards the cart toolbar tap to the view model's CartItemCommand, checking CanExecute
        /// with a null parameter before running it.
        /// </summary>
        void HandleCart_Clicked(object sender, EventArgs e)
        {
            if (m_vm.CartItemCommand.CanExecute(null))
            {
                m_vm.CartItemCommand.Execute(null);
            }
        }

        /// <summary>
        /// async void override: brand and cart lists reload on every appearance, one after the
        /// other, before the first-time check runs.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // Awaited in order, so LoadCartListAsync starts only after LoadBrandAsync completes.
            await m_vm.LoadBrandAsync();
            await m_vm.LoadCartListAsync();

            if (IsFirstTime)
            {
                // The flag is cleared before LoadAsync is called, so a second appearance while
                // loading cannot start it again.
                IsFirstTime = false;

                // Called without await, so OnAppearing returns without waiting for the product
                // load.
                m_vm.LoadAsync();
            }
        }
    }
}
