/*
 * Drives a product list page with three header menus: brand, filter and sorting. Each menu opens
 * its own panel over the list, closes the other panels, rotates its arrow image and fades its menu
 * background. The constructor builds the view model from three ids and makes it the binding
 * context. OnAppearing reloads brands and the cart on every appearance, and starts the product
 * load only the first time. Choosing a brand, running a price search or picking a sort option runs
 * the matching view-model command and then closes or reopens that panel. Whether a panel is open
 * is read from its Opacity, so the fades and the IsVisible flags must stay in step.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TabbedApp
{
	public partial class ProductListingPage02 : ToolBarItemsWithBadgePage
    {
        private long _modId;
        private ShoppingCartService _service;
        /// <summary>
        /// Backing field for ViewModel. It holds the same instance as vm once the constructor has
        /// run.
        /// </summary>
        private ProductListingPageViewModel m_vm;
        /// <summary>
        /// The setter does nothing when handed the current instance, so no change event is raised.
        /// Otherwise it raises a change for "ViewModel" and then rebinds the page, so every XAML
        /// binding follows the new model.
        /// </summary>
        public ProductListingPageViewModel ViewModel
        {
            get { return m_vm; }
            set
            {
                if (Equals(m_vm, value))
                    return;
                m_vm = value; 
                OnPropertyChanged ("ViewModel");
                BindingContext = m_vm;
            }
        }
        /// <summary>
        /// Set in the constructor to the object that is then assigned to ViewModel. The handlers
        /// reach that object through m_vm or ViewModel.
        /// </summary>
        private ProductListingPageViewModel vm;
        /// <summary>
        /// FromHex with eight digits reads ARGB. This colour is black with alpha 0x40 of 0xFF,
        /// about 0.25, giving a light tint behind the open menu. UnSelectedMenuColor has zero
        /// alpha, so it is fully transparent.
        /// </summary>
        private Color SelectedMenuColor = Color.FromHex("#40000000");
        private Color UnSelectedMenuColor = Color.FromHex("#00000000");
        /// <summary>
        /// Guards the one-time product load in OnAppearing. It is cleared before that load starts.
        /// </summary>
        private bool IsFirstTime = true;

		/// <summary>
		/// The three ids go straight to the view model. The page itself keeps none of them.
		/// </summary>
		public ProductListingPage02(long ModId, long CatId, long BrandId)
        {
            InitializeComponent();
            // Rows cannot stay selected, but taps still raise ItemTapped, which Handle_ItemTapped
            // handles.
            lv.AllowsSelection = false;
            // The page's Navigation is handed over so that commands in the view model can move
            // between pages.
            vm = new ProductListingPageViewModel(Navigation, ModId, CatId, BrandId);
            this.ViewModel = vm;
		}

        /// <summary>
        /// Tap handler for the product list.
        /// </summary>
        void Handle_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            ((ListView)lv).SelectedItem = null; //reset the row selection
        }

        /// <summary>
        /// Toggles the brand panel. If the panel is fully shown, every panel is hidden and the list
        /// is shown. Otherwise only the brand panel is shown, its arrow turns 180 degrees and its
        /// menu gets the selected tint. None of the FadeTo or RotateTo calls are awaited, so
        /// IsVisible changes at once while opacity and rotation animate. If the menu is tapped
        /// mid-fade, Opacity is not yet 1 and the open branch runs.
        /// </summary>
        void btnBrand_Clicked(object sender, EventArgs e)
        {
            // Closed state: all three arrows and all three menu backgrounds are reset, whichever
            // panel was open.
            if (stBrand.Opacity == 1)
            {
                imgBranddd.RotateTo(0);
                imgFilterdd.RotateTo(0);
                imgSortingdd.RotateTo(0);
                // Opacity is still driven to 0 or 1 even though IsVisible hides the panel at once.
                // The next click reads that Opacity value.
                stBrand.FadeTo(0);
                stBrand.IsVisible = false;
                stListView.FadeTo(1);
                stListView.IsVisible = true;
                stFilter.FadeTo(0);
                stFilter.IsVisible = false;
                stSorting.FadeTo(0);
                stSorting.IsVisible = false;

                // Each menu has its own animation name, so the three colour tweens run
                // independently of one another.
                fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                fadeBgCr("aniBrand", mnuBrand, UnSelectedMenuColor);
                fadeBgCr("aniFilter", mnuFilter, UnSelectedMenuColor);
            }
            else
            {
                // Open state: the other two panels are closed too, so at most one panel shows at a
                // time.
                imgBranddd.RotateTo(180);
                imgFilterdd.RotateTo(0);
                imgSortingdd.RotateTo(0);
                stBrand.FadeTo(1);
                stBrand.IsVisible = true;
                stListView.FadeTo(0);
                stListView.IsVisible = false;
                stFilter.FadeTo(0);
                stFilter.IsVisible = false;
                stSorting.FadeTo(0);
                stSorting.IsVisible = false;

                fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                fadeBgCr("aniBrand", mnuBrand, SelectedMenuColor);
                fadeBgCr("aniFilter", mnuFilter, UnSelectedMenuColor);
            }

        }

        /// <summary>
        /// Same toggle as btnBrand_Clicked, applied to the filter panel, imgFilterdd and mnuFilter.
        /// </summary>
        void btnFilter_Clicked(object sender, EventArgs e)
        {
            if (stFilter.Opacity == 1)
            {
                imgBranddd.RotateTo(0);
                imgFilterdd.RotateTo(0);
                imgSortingdd.RotateTo(0);
                stBrand.FadeTo(0);
                stBrand.IsVisible = false;
                stListView.FadeTo(1);
                stListView.IsVisible = true;
                stFilter.FadeTo(0);
                stFilter.IsVisible = false;
                stSorting.FadeTo(0);
                stSorting.IsVisible = false;

                fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                fadeBgCr("aniBrand", mnuBrand, UnSelectedMenuColor);
                fadeBgCr("aniFilter", mnuFilter, UnSelectedMenuColor);
            }
            else
            {
                imgBranddd.RotateTo(0);
                imgFilterdd.RotateTo(180);
                imgSortingdd.RotateTo(0);
                stBrand.FadeTo(0);
                stBrand.IsVisible = false;
                stListView.FadeTo(0);
                stListView.IsVisible = false;
                stFilter.FadeTo(1);
                stFilter.IsVisible = true;
                stSorting.FadeTo(0);
                stSorting.IsVisible = false;

                fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                fadeBgCr("aniBrand", mnuBrand, UnSelectedMenuColor);
                fadeBgCr("aniFilter", mnuFilter, SelectedMenuColor);
            }
        }

        /// <summary>
        /// Same toggle as btnBrand_Clicked, applied to the sorting panel, imgSortingdd and
        /// mnuSorting.
        /// </summary>
        void btnSorting_Clicked(object sender, EventArgs e)
        {
            if (stSorting.Opacity == 1)
            {
                imgBranddd.RotateTo(0);
                imgFilterdd.RotateTo(0);
                imgSortingdd.RotateTo(0);
                stBrand.FadeTo(0);
                stBrand.IsVisible = false;
                stListView.FadeTo(1);
                stListView.IsVisible = true;
                stFilter.FadeTo(0);
                stFilter.IsVisible = false;
                stSorting.FadeTo(0);
                stSorting.IsVisible = false;

                fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                fadeBgCr("aniBrand", mnuBrand, UnSelectedMenuColor);
                fadeBgCr("aniFilter", mnuFilter, UnSelectedMenuColor);
            }
            else
            {
                imgBranddd.RotateTo(0);
                imgFilterdd.RotateTo(0);
                imgSortingdd.RotateTo(180);
                stBrand.FadeTo(0);
                stBrand.IsVisible = false;
                stListView.FadeTo(0);
                stListView.IsVisible = false;
                stFilter.FadeTo(0);
                stFilter.IsVisible = false;
                stSorting.FadeTo(1);
                stSorting.IsVisible = true;

                fadeBgCr("aniSorting", mnuSorting, SelectedMenuColor);
                fadeBgCr("aniBrand", mnuBrand, UnSelectedMenuColor);
                fadeBgCr("aniFilter", mnuFilter, UnSelectedMenuColor);
            }

        }

        /// <summary>
        /// Runs when a brand row's selection changes. The product collection is emptied first, even
        /// if the command then declines to run. The command receives ViewModel.SelectedItem2.Id, so
        /// SelectedItem2 must already hold the chosen brand.
        /// </summary>
        void brandClicked(object sender, SelectedItemChangedEventArgs e)
        {
            m_vm.Products.Clear();
            if (ViewModel.BrandSelectedCommand.CanExecute(ViewModel.SelectedItem2.Id))
            {
                ViewModel.BrandSelectedCommand.Execute(ViewModel.SelectedItem2.Id);
                // If the brand panel is fully shown, it closes, the list returns and the brand
                // menu loses its tint. Otherwise the brand panel is shown over the list.
                if (stBrand.Opacity == 1)
                {
                    imgBranddd.RotateTo(0);
                    stListView.FadeTo(1);
                    stListView.IsVisible = true;
                    stBrand.FadeTo(0);
                    stBrand.IsVisible = false;
                    fadeBgCr("aniBrand", mnuBrand, UnSelectedMenuColor);
                }
                else
                {
                    imgFilterdd.RotateTo(0);
                    stListView.FadeTo(0);
                    stListView.IsVisible = false;
                    stBrand.FadeTo(1);
                    stBrand.IsVisible = true;
                }
            }
        }

        /// <summary>
        /// Runs the view model's price search with a null parameter, then closes the filter panel
        /// if it was fully shown. Otherwise the filter panel is shown again. Both branches reset
        /// the filter menu's background.
        /// </summary>
        void searchPriceClicked(object sender, EventArgs e)
        {
            if (ViewModel.btnSearchPrice.CanExecute(null))
            {
                ViewModel.btnSearchPrice.Execute(null);
                if (stFilter.Opacity == 1)
                {
                    imgFilterdd.RotateTo(0);
                    stListView.FadeTo(1);
                    stListView.IsVisible = true;
                    stFilter.FadeTo(0);
                    stFilter.IsVisible = false;
                    fadeBgCr("aniFilter", mnuFilter, UnSelectedMenuColor);
                }
                else
                {
                    imgFilterdd.RotateTo(0);
                    stListView.FadeTo(0);
                    stListView.IsVisible = false;
                    stFilter.FadeTo(1);
                    stFilter.IsVisible = true;
                    fadeBgCr("aniFilter", mnuFilter, UnSelectedMenuColor);
                }
            }
        }

        /// <summary>
        /// Runs btnNmASC and then closes the sorting panel with the same rule used by the other
        /// sort handlers. A panel that is fully shown is hidden and the list returns. Otherwise the
        /// panel is shown again. In both cases the sorting menu's background returns to
        /// transparent.
        /// </summary>
        void sortingClicked1(object sender, EventArgs e)
        {
            if (ViewModel.btnNmASC.CanExecute(null))
            {
                ViewModel.btnNmASC.Execute(null);
                if (stSorting.Opacity == 1)
                {
                    imgSortingdd.RotateTo(0);
                    stListView.FadeTo(1);
                    stListView.IsVisible = true;
                    stSorting.FadeTo(0);
                    stSorting.IsVisible = false;
                    fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                }
                else
                {
                    imgSortingdd.RotateTo(0);
                    stListView.FadeTo(0);
                    stListView.IsVisible = false;
                    stSorting.FadeTo(1);
                    stSorting.IsVisible = true;
                    fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                }
            }

        }

        /// <summary>
        /// Same flow as sortingClicked1, running btnNmDESC.
        /// </summary>
        void sortingClicked2(object sender, EventArgs e)
        {
            if (ViewModel.btnNmDESC.CanExecute(null))
            {
                ViewModel.btnNmDESC.Execute(null);
                if (stSorting.Opacity == 1)
                {
                    imgSortingdd.RotateTo(0);
                    stListView.FadeTo(1);
                    stListView.IsVisible = true;
                    stSorting.FadeTo(0);
                    stSorting.IsVisible = false;
                    fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                }
                else
                {
                    imgSortingdd.RotateTo(0);
                    stListView.FadeTo(0);
                    stListView.IsVisible = false;
                    stSorting.FadeTo(1);
                    stSorting.IsVisible = true;
                    fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                }
            }

        }

        /// <summary>
        /// Same flow as sortingClicked1, running btnPrASC.
        /// </summary>
        void sortingClicked3(object sender, EventArgs e)
        {

            if (ViewModel.btnPrASC.CanExecute(null))
            {
                ViewModel.btnPrASC.Execute(null);
                if (stSorting.Opacity == 1)
                {
                    imgSortingdd.RotateTo(0);
                    stListView.FadeTo(1);
                    stListView.IsVisible = true;
                    stSorting.FadeTo(0);
                    stSorting.IsVisible = false;
                    fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                }
                else
                {
                    imgSortingdd.RotateTo(0);
                    stListView.FadeTo(0);
                    stListView.IsVisible = false;
                    stSorting.FadeTo(1);
                    stSorting.IsVisible = true;
                    fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                }
            }

        }

        /// <summary>
        /// Same flow as sortingClicked1, running btnPrDESC.
        /// </summary>
        void sortingClicked4(object sender, EventArgs e)
        {

            if (ViewModel.btnPrDESC.CanExecute(null))
            {
                ViewModel.btnPrDESC.Execute(null);
                if (stSorting.Opacity == 1)
                {
                    imgSortingdd.RotateTo(0);
                    stListView.FadeTo(1);
                    stListView.IsVisible = true;
                    stSorting.FadeTo(0);
                    stSorting.IsVisible = false;
                    fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                }
                else
                {
                    imgSortingdd.RotateTo(0);
                    stListView.FadeTo(0);
                    stListView.IsVisible = false;
                    stSorting.FadeTo(1);
                    stSorting.IsVisible = true;
                    fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                }
            }

        }

        /// <summary>
        /// Same flow as sortingClicked1, running btnMhASC.
        /// </summary>
        void sortingClicked5(object sender, EventArgs e)
        {
            if (ViewModel.btnMhASC.CanExecute(null))
            {
                ViewModel.btnMhASC.Execute(null);
                if (stSorting.Opacity == 1)
                {
                    imgSortingdd.RotateTo(0);
                    stListView.FadeTo(1);
                    stListView.IsVisible = true;
                    stSorting.FadeTo(0);
                    stSorting.IsVisible = false;
                    fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                }
                else
                {
                    imgSortingdd.RotateTo(0);
                    stListView.FadeTo(0);
                    stListView.IsVisible = false;
                    stSorting.FadeTo(1);
                    stSorting.IsVisible = true;
                    fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                }
            }

        }

        /// <summary>
        /// Same flow as sortingClicked1, running btnTsASC.
        /// </summary>
        void sortingClicked6(object sender, EventArgs e)
        {
            if (ViewModel.btnTsASC.CanExecute(null))
            {
                ViewModel.btnTsASC.Execute(null);
                if (stSorting.Opacity == 1)
                {
                    imgSortingdd.RotateTo(0);
                    stListView.FadeTo(1);
                    stListView.IsVisible = true;
                    stSorting.FadeTo(0);
                    stSorting.IsVisible = false;
                    fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                }
                else
                {
                    imgSortingdd.RotateTo(0);
                    stListView.FadeTo(0);
                    stListView.IsVisible = false;
                    stSorting.FadeTo(1);
                    stSorting.IsVisible = true;
                    fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                }
            }

        }

        /// <summary>
        /// Same flow as sortingClicked1, running btnLtASC.
        /// </summary>
        void sortingClicked7(object sender, EventArgs e)
        {
            if (ViewModel.btnLtASC.CanExecute(null))
            {
                ViewModel.btnLtASC.Execute(null);
                if (stSorting.Opacity == 1)
                {
                    imgSortingdd.RotateTo(0);
                    stListView.FadeTo(1);
                    stListView.IsVisible = true;
                    stSorting.FadeTo(0);
                    stSorting.IsVisible = false;
                    fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                }
                else
                {
                    imgSortingdd.RotateTo(0);
                    stListView.FadeTo(0);
                    stListView.IsVisible = false;
                    stSorting.FadeTo(1);
                    stSorting.IsVisible = true;
                    fadeBgCr("aniSorting", mnuSorting, UnSelectedMenuColor);
                }
            }

        }

        /// <summary>
        /// Tweens a layout's background from its current colour to newCr. Each channel is blended
        /// linearly as (new - old) * v + old, with v going from 0 to 1 over 250 ms at 16 ms steps.
        /// Example: from transparent (A 0) to the selected tint (A about 0.251), at v = 0.5 the
        /// alpha is about 0.125, while R, G and B stay 0.
        /// </summary>
        void fadeBgCr(string animationName, StackLayout st, Color newCr)
        {
            // The colours are compared by their string forms. When the background already matches
            // the target, no animation is started.
            if (st.BackgroundColor.ToString() == newCr.ToString())
                return;
            // The start colour is captured once, before the tween. The interpolation therefore
            // begins from whatever colour is on screen, including a colour left partway by an
            // earlier tween.
            Color oldCr = st.BackgroundColor;
            this.Animate(animationName, new Animation((v) =>
            {
                var A = (newCr.A - oldCr.A) * v + oldCr.A;
                var r = (newCr.R - oldCr.R) * v + oldCr.R;
                var g = (newCr.G - oldCr.G) * v + oldCr.G;
                var b = (newCr.B - oldCr.B) * v + oldCr.B;
                st.BackgroundColor = Color.FromRgba(r, g, b, A);
            }), 16, 250, finished: (arg1, arg2) =>
            {
            }, repeat: () => false);
        }

        /// <summary>
        /// Opens the cart through the view model's command, and only when that command allows it.
        /// </summary>
        void HandleCart_Clicked(object sender, EventArgs e)
        {
            if (m_vm.CartItemCommand.CanExecute(null))
                m_vm.CartItemCommand.Execute(null);
        }

        /// <summary>
        /// Brands are loaded and then the cart, in that order and on every appearance, so coming
        /// back to the page refreshes both. The product load runs only on the first appearance and
        /// is not awaited. OnAppearing therefore finishes while products are still loading, and
        /// later appearances keep the list as it was.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();
            await m_vm.LoadBrandAsync();
            await m_vm.LoadCartListAsync();
            if (IsFirstTime)
            {
                IsFirstTime = false;
                m_vm.LoadAsync();
            }
        }
    }
}
