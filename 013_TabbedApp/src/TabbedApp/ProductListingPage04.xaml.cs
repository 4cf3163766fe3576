/*
 * Shows a product list for the three ids given to the constructor, with a brand panel, a filter
 * panel and a sorting panel that take turns with the list. Each menu button opens its own panel
 * and hides the other three, or returns to the list if its panel is already fully opaque. The
 * arrow images rotate and the menu backgrounds fade through fadeBgCr to show which panel is open.
 * Picking a brand, a price search or a sort option runs the matching view model command and then
 * toggles that panel. Each time the page appears it reloads brands and the cart, but it starts the
 * product load only the first time.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TabbedApp
{
	public partial class ProductListingPage04 : ToolBarItemsWithBadgePage
	{
		private long _modId;
		private ShoppingCartService _service;

		private ProductListingPageViewModel04 m_vm;

		/// <summary>
		/// The setter does nothing when the same view model is assigned again. Otherwise it raises
		/// the change and makes the new view model the BindingContext, so the XAML bindings read
		/// from it.
		/// </summary>
		public ProductListingPageViewModel04 ViewModel
		{
			get
			{
				return this.m_vm;
			}
			set
			{
				if (object.Equals(m_vm, value))
				{
					return;
				}

				m_vm = value;
				this.OnPropertyChanged("ViewModel");
				this.BindingContext = m_vm;
			}
		}		
		
		/// <summary>
		/// The constructor stores the same instance here and in ViewModel. TappedBoth reads this
		/// field, while the other handlers go through ViewModel or m_vm, so assigning a new
		/// ViewModel later would leave TappedBoth on the first instance.
		/// </summary>
		private ProductListingPageViewModel04 vm;
		
		/// <summary>
		/// Both colours are black in the #AARRGGBB form and differ only in alpha. fadeBgCr moves a
		/// menu background from one to the other.
		/// </summary>
		Xamarin.Forms.Color SelectedMenuColor = Xamarin.Forms.Color.FromHex ("#40000000");
		Xamarin.Forms.Color UnSelectedMenuColor = Xamarin.Forms.Color.FromHex ("#00000000");

		/// <summary>
		/// Cleared by the first OnAppearing, so LoadAsync starts at most once per page instance.
		/// </summary>
		bool IsFirstTime = true;

		public ProductListingPage04 (long ModId, long CatId, long BrandId)
		{
			InitializeComponent ();
			lv.AllowsSelection = false;

			// The page's Navigation and the three ids go straight into the view model, and this
			// page does not keep the ids itself.
			vm = new ProductListingPageViewModel04 (this.Navigation, ModId, CatId, BrandId);
			this.ViewModel = vm;
		}
		void Handle_ItemTapped (object sender, ItemTappedEventArgs e)
		{
			((ListView)lv).SelectedItem = null;
		}


		/// <summary>
		/// Both detail commands are checked and run on their own, in this order, so a tap can run
		/// both, one or neither. If the tapped item is not a ProductInfoSimple, the as cast passes
		/// null to CanExecute and Execute.
		/// </summary>
		void TappedBoth (object sender, ItemTappedEventArgs e)
		{
			if (vm.DtlSelectedCommand.CanExecute (e.Item as ProductInfoSimple)) {
				vm.DtlSelectedCommand.Execute (e.Item as ProductInfoSimple);
			}
			if (vm.DtlSelectedCommand02.CanExecute (e.Item as ProductInfoSimple)) {
				vm.DtlSelectedCommand02.Execute (e.Item as ProductInfoSimple);
			}
		}
		
		
		
		
		/// <summary>
		/// The panel counts as open only when its opacity is exactly 1. IsVisible changes at once,
		/// but FadeTo takes 250 ms. So a second click during a fade, for example at opacity 0.5
		/// while opening, takes the open branch again rather than closing. The close branch resets
		/// all three arrows and menu colours and shows the list.
		/// </summary>
		void btnBrand_Clicked (object sender, System.EventArgs e)
		{
			if (stBrand.Opacity == 1) {
				imgBranddd.RotateTo (0, 250);
				imgFilterdd.RotateTo (0, 250);
				imgSortingdd.RotateTo (0, 250);
				
				stBrand.FadeTo (0, 250);
				stBrand.IsVisible = false;
				stListView.FadeTo (1, 250);
				stListView.IsVisible = true;
				stFilter.FadeTo (0, 250);
				stFilter.IsVisible = false;
				stSorting.FadeTo (0, 250);
				stSorting.IsVisible = false;
				
				fadeBgCr ("aniSorting", mnuSorting, UnSelectedMenuColor);
				fadeBgCr ("aniBrand", mnuBrand, UnSelectedMenuColor);
				fadeBgCr ("aniFilter", mnuFilter, UnSelectedMenuColor);
				
			} else {
				imgBranddd.RotateTo (180, 250);
				imgFilterdd.RotateTo (0, 250);
				imgSortingdd.RotateTo (0, 250);
				
				stBrand.FadeTo (1, 250);
				stBrand.IsVisible = true;
				stListView.FadeTo (0, 250);
				stListView.IsVisible = false;
				stFilter.FadeTo (0, 250);
				stFilter.IsVisible = false;
				stSorting.FadeTo (0, 250);
				stSorting.IsVisible = false;
				
				fadeBgCr ("aniSorting", mnuSorting, UnSelectedMenuColor);
				fadeBgCr ("aniBrand", mnuBrand, SelectedMenuColor);
				fadeBgCr ("aniFilter", mnuFilter, UnSelectedMenuColor);
				
			}
		}

		/// <summary>
		/// Same toggle as btnBrand_Clicked, but for the filter panel and its arrow and menu.
		/// </summary>
		void btnFilter_Clicked (object sender, System.EventArgs e)
		{
			if (stFilter.Opacity == 1) {
				imgBranddd.RotateTo (0, 250);
				imgFilterdd.RotateTo (0, 250);
				imgSortingdd.RotateTo (0, 250);
				
				stBrand.FadeTo (0, 250);
				stBrand.IsVisible = false;
				stListView.FadeTo (1, 250);
				stListView.IsVisible = true;
				stFilter.FadeTo (0, 250);
				stFilter.IsVisible = false;
				stSorting.FadeTo (0, 250);
				stSorting.IsVisible = false;
				
				fadeBgCr ("aniSorting", mnuSorting, UnSelectedMenuColor);
				fadeBgCr ("aniBrand", mnuBrand, UnSelectedMenuColor);
				fadeBgCr ("aniFilter", mnuFilter, UnSelectedMenuColor);
				
			} else {
				imgFilterdd.RotateTo (180, 250);
				imgBranddd.RotateTo (0, 250);
				imgSortingdd.RotateTo (0, 250);
				
				stBrand.FadeTo (0, 250);
				stBrand.IsVisible = false;
				stListView.FadeTo (0, 250);
				stListView.IsVisible = false;
				stFilter.FadeTo (1, 250);
				stFilter.IsVisible = true;
				stSorting.FadeTo (0, 250);
				stSorting.IsVisible = false;
				
				fadeBgCr ("aniSorting", mnuSorting, UnSelectedMenuColor);
				fadeBgCr ("aniBrand", mnuBrand, UnSelectedMenuColor);
				fadeBgCr ("aniFilter", mnuFilter, SelectedMenuColor);
				
			}
		}

		/// <summary>
		/// Same toggle as btnBrand_Clicked, but for the sorting panel and its arrow and menu.
		/// </summary>
		void btnSorting_Clicked (object sender, System.EventArgs e)
		{
			if (stSorting.Opacity == 1) {
				imgBranddd.RotateTo (0, 250);
				imgFilterdd.RotateTo (0, 250);
				imgSortingdd.RotateTo (0, 250);
				
				stBrand.FadeTo (0, 250);
				stBrand.IsVisible = false;
				stListView.FadeTo (1, 250);
				stListView.IsVisible = true;
				stFilter.FadeTo (0, 250);
				stFilter.IsVisible = false;
				stSorting.FadeTo (0, 250);
				stSorting.IsVisible = false;
				
				fadeBgCr ("aniSorting", mnuSorting, UnSelectedMenuColor);
				fadeBgCr ("aniBrand", mnuBrand, UnSelectedMenuColor);
				fadeBgCr ("aniFilter", mnuFilter, UnSelectedMenuColor);
				
			} else {
				imgSortingdd.RotateTo (180, 250);
				imgBranddd.RotateTo (0, 250);
				imgFilterdd.RotateTo (0, 250);
				
				stBrand.FadeTo (0, 250);
				stBrand.IsVisible = false;
				stListView.FadeTo (0, 250);
				stListView.IsVisible = false;
				stFilter.FadeTo (0, 250);
				stFilter.IsVisible = false;
				stSorting.FadeTo (1, 250);
				stSorting.IsVisible = true;
				
				fadeBgCr ("aniSorting", mnuSorting, SelectedMenuColor);
				fadeBgCr ("aniBrand", mnuBrand, UnSelectedMenuColor);
				fadeBgCr ("aniFilter", mnuFilter, UnSelectedMenuColor);
				
			}
		}

		/// <summary>
		/// The brand id comes from ViewModel.SelectedItem2, not from the event args. The panel is
		/// toggled only when the command accepted the id and ran. When the brand panel is fully
		/// open, it closes back to the list and clears only the brand arrow and menu colour.
		/// </summary>
		void brandClicked (object sender, SelectedItemChangedEventArgs e)
		{
			if (ViewModel.BrandSelectedCommand.CanExecute (ViewModel.SelectedItem2.Id)) {
				ViewModel.BrandSelectedCommand.Execute (ViewModel.SelectedItem2.Id);

				if (stBrand.Opacity == 1) {
					imgBranddd.RotateTo (0, 250);
					
					stListView.FadeTo (1, 250);
					stListView.IsVisible = true;
					stBrand.FadeTo (0, 250);
					stBrand.IsVisible = false;
					
					fadeBgCr ("aniBrand", mnuBrand, UnSelectedMenuColor);
					
				} else {
					imgFilterdd.RotateTo (0, 250);
					
					stListView.FadeTo (0, 250);
					stListView.IsVisible = false;
					stBrand.FadeTo (1, 250);
					stBrand.IsVisible = true;
				}
			}
			  
		}
		/// <summary>
		/// Runs the price search with no parameter, then toggles the filter panel. Both branches
		/// set the filter menu to the unselected colour, so its highlight clears either way.
		/// </summary>
		void searchPriceClicked (object sender, System.EventArgs e)
		{
			if (ViewModel.btnSearchPrice.CanExecute (null)) {
				ViewModel.btnSearchPrice.Execute (null);
				
				if (stFilter.Opacity == 1) {
					imgFilterdd.RotateTo (0, 250);
					
					stListView.FadeTo (1, 250);
					stListView.IsVisible = true;
					stFilter.FadeTo (0, 250);
					stFilter.IsVisible = false;
					
					fadeBgCr ("aniFilter", mnuFilter, UnSelectedMenuColor);
					
				} else {
					imgFilterdd.RotateTo (0, 250);
					
					stListView.FadeTo (0, 250);
					stListView.IsVisible = false;
					stFilter.FadeTo (1, 250);
					stFilter.IsVisible = true;
					
					fadeBgCr ("aniFilter", mnuFilter, UnSelectedMenuColor);
				}
			}
		}

		/// <summary>
		/// All seven sorting handlers follow one pattern: run a single sort command with a null
		/// parameter, and only if it could run, toggle the sorting panel. The menu colour ends
		/// unselected in both branches, and the arrow is set to 0 degrees in both.
		/// </summary>
		void sortingClicked1 (object sender, System.EventArgs e)
		{
			if (ViewModel.btnNmASC.CanExecute (null)) {
				ViewModel.btnNmASC.Execute (null);
				
				if (stSorting.Opacity == 1) {
					imgSortingdd.RotateTo (0, 250);
					
					stListView.FadeTo (1, 250);
					stListView.IsVisible = true;
					stSorting.FadeTo (0, 250);
					stSorting.IsVisible = false;
					
					fadeBgCr ("aniSorting", mnuSorting, UnSelectedMenuColor);
					
				} else {
					imgSortingdd.RotateTo (0, 250);
					
					stListView.FadeTo (0, 250);
					stListView.IsVisible = false;
					stSorting.FadeTo (1, 250);
					stSorting.IsVisible = true;
					
					fadeBgCr ("aniSorting", mnuSorting, UnSelectedMenuColor);
				}
			}
		}


		/// <summary>
		/// Same pattern as sortingClicked1, with btnNmDESC.
		/// </summary>
		void sortingClicked2 (object sender, System.EventArgs e)
		{
			if (ViewModel.btnNmDESC.CanExecute (null)) {
				ViewModel.btnNmDESC.Execute (null);
				
				if (stSorting.Opacity == 1) {
					imgSortingdd.RotateTo (0, 250);
					
					
					stListView.FadeTo (1, 250);
					stListView.IsVisible = true;
					stSorting.FadeTo (0, 250);
					stSorting.IsVisible = false;
					
					fadeBgCr ("aniSorting", mnuSorting, UnSelectedMenuColor);
					
				} else {
					imgSortingdd.RotateTo (0, 250);
					
					
					stListView.FadeTo (0, 250);
					stListView.IsVisible = false;
					stSorting.FadeTo (1, 250);
					stSorting.IsVisible = true;
					
					fadeBgCr ("aniSorting", mnuSorting, UnSelectedMenuColor);
				}
			}
		}


		/// <summary>
		/// Same pattern as sortingClicked1, with btnPrASC.
		/// </summary>
		void sortingClicked3 (object sender, System.EventArgs e)
		{
			if (ViewModel.btnPrASC.CanExecute (null)) {
				ViewModel.btnPrASC.Execute (null);
				
				if (stSorting.Opacity == 1) {
					imgSortingdd.RotateTo (0, 250);
					
					
					stListView.FadeTo (1, 250);
					stListView.IsVisible = true;
					stSorting.FadeTo (0, 250);
					stSorting.IsVisible = false;
					
					fadeBgCr ("aniSorting", mnuSorting, UnSelectedMenuColor);
					
				} else {
					imgSortingdd.RotateTo (0, 250);
					
					
					stListView.FadeTo (0, 250);
					stListView.IsVisible = false;
					stSorting.FadeTo (1, 250);
					stSorting.IsVisible = true;
					
					fadeBgCr ("aniSorting", mnuSorting, UnSelectedMenuColor);
				}
			}
		}

		/// <summary>
		/// Same pattern as sortingClicked1, with btnPrDESC.
		/// </summary>
		void sortingClicked4 (object sender, System.EventArgs e)
		{
			if (ViewModel.btnPrDESC.CanExecute (null)) {
				ViewModel.btnPrDESC.Execute (null);
				
				if (stSorting.Opacity == 1) {
					imgSortingdd.RotateTo (0, 250);
					
					
					stListView.FadeTo (1, 250);
					stListView.IsVisible = true;
					stSorting.FadeTo (0, 250);
					stSorting.IsVisible = false;
					
					fadeBgCr ("aniSorting", mnuSorting, UnSelectedMenuColor);
					
				} else {
					imgSortingdd.RotateTo (0, 250);
					
					
					stListView.FadeTo (0, 250);
					stListView.IsVisible = false;
					stSorting.FadeTo (1, 250);
					stSorting.IsVisible = true;
					
					fadeBgCr ("aniSorting", mnuSorting, UnSelectedMenuColor);
				}
			}
		}


		/// <summary>
		/// Same pattern as sortingClicked1, with btnMhASC.
		/// </summary>
		void sortingClicked5 (object sender, System.EventArgs e)
		{
			if (ViewModel.btnMhASC.CanExecute (null)) {
				ViewModel.btnMhASC.Execute (null);
				
				if (stSorting.Opacity == 1) {
					imgSortingdd.RotateTo (0, 250);
					
					
					stListView.FadeTo (1, 250);
					stListView.IsVisible = true;
					stSorting.FadeTo (0, 250);
					stSorting.IsVisible = false;
					
					fadeBgCr ("aniSorting", mnuSorting, UnSelectedMenuColor);
					
				} else {
					imgSortingdd.RotateTo (0, 250);
					
					
					stListView.FadeTo (0, 250);
					stListView.IsVisible = false;
					stSorting.FadeTo (1, 250);
					stSorting.IsVisible = true;
					
					fadeBgCr ("aniSorting", mnuSorting, UnSelectedMenuColor);
				}
			}
		}


		/// <summary>
		/// Same pattern as sortingClicked1, with btnTsASC.
		/// </summary>
		void sortingClicked6 (object sender, System.EventArgs e)
		{
			if (ViewModel.btnTsASC.CanExecute (null)) {
				ViewModel.btnTsASC.Execute (null);
				
				if (stSorting.Opacity == 1) {
					imgSortingdd.RotateTo (0, 250);
					
					
					stListView.FadeTo (1, 250);
					stListView.IsVisible = true;
					stSorting.FadeTo (0, 250);
					stSorting.IsVisible = false;
					
					fadeBgCr ("aniSorting", mnuSorting, UnSelectedMenuColor);
					
				} else {
					imgSortingdd.RotateTo (0, 250);
					
					
					stListView.FadeTo (0, 250);
					stListView.IsVisible = false;
					stSorting.FadeTo (1, 250);
					stSorting.IsVisible = true;
					
					fadeBgCr ("aniSorting", mnuSorting, UnSelectedMenuColor);
				}
			}
		}

		/// <summary>
		/// Same pattern as sortingClicked1, with btnLtASC.
		/// </summary>
		void sortingClicked7 (object sender, System.EventArgs e)
		{
			if (ViewModel.btnLtASC.CanExecute (null)) {
				ViewModel.btnLtASC.Execute (null);
				
				if (stSorting.Opacity == 1) {
					imgSortingdd.RotateTo (0, 250);
					
					
					stListView.FadeTo (1, 250);
					stListView.IsVisible = true;
					stSorting.FadeTo (0, 250);
					stSorting.IsVisible = false;
					
					fadeBgCr ("aniSorting", mnuSorting, UnSelectedMenuColor);
					
				} else {
					imgSortingdd.RotateTo (0, 250);
					
					
					stListView.FadeTo (0, 250);
					stListView.IsVisible = false;
					stSorting.FadeTo (1, 250);
					stSorting.IsVisible = true;
					
					fadeBgCr ("aniSorting", mnuSorting, UnSelectedMenuColor);
				}
			}
		}

		/// <summary>
		/// Colours are compared through their string forms, so a layout that already has the target
		/// colour gets no animation. The start colour is captured before animating, so every frame
		/// blends from the same fixed start rather than from the last frame.
		/// </summary>
		private void fadeBgCr (string animationName, StackLayout st, Xamarin.Forms.Color newCr)
		{
			if (st.BackgroundColor.ToString () == newCr.ToString ()) {
				return;
			}
			var oldCr = st.BackgroundColor;
			
			this.Animate (
				animationName,
				(v) => {
					
					// Linear blend for each channel as v goes from 0 to 1. For example, going from
					// fully transparent to the selected colour, alpha goes from 0 to about 0.25
					// (0x40 of 255), so at v = 0.5 it is about 0.125. The 250 ms length matches
					// the FadeTo and RotateTo calls, and repeat returning false makes it run once.
					var newGridCrA = ((newCr.A - oldCr.A) * v) + oldCr.A;
					var newGridCrR = ((newCr.R - oldCr.R) * v) + oldCr.R;
					var newGridCrG = ((newCr.G - oldCr.G) * v) + oldCr.G;
					var newGridCrB = ((newCr.B - oldCr.B) * v) + oldCr.B;
					
					st.BackgroundColor = Xamarin.Forms.Color.FromRgba (newGridCrR, newGridCrG, newGridCrB, newGridCrA);
				},
				length: 250,
				repeat: () => false);
		}

		/// <summary>
		/// Uses m_vm, the current ViewModel, and runs the cart command only when it allows it.
		/// </summary>
		private void HandleCart_Clicked (Object sender, System.EventArgs e)
		{
			if (m_vm.CartItemCommand.CanExecute (null)) {
				m_vm.CartItemCommand.Execute (null);
			}			
		}

		 /// <summary>
		 /// Brands and then the cart load in sequence on every appearance, and the first-time check
		 /// runs only after both awaits finish. Because the method is async void, the caller does
		 /// not wait for any of this.
		 /// </summary>
		 protected override async void OnAppearing ()
		{
			base.OnAppearing ();
			await m_vm.LoadBrandAsync ();
			await m_vm.LoadCartListAsync ();

			if (IsFirstTime) {
				IsFirstTime = false;

				// LoadAsync is started but not awaited, so OnAppearing returns while the product
				// load may still be running.
				m_vm.LoadAsync ();
			}
		}

	}
}
