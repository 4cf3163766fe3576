/*
 * Drives a three-level product category browser for one module. LoadAsync fetches the module's
 * categories through the shared cache and publishes them as Categories. Each level's selection
 * command opens a product listing when the chosen category has products, and otherwise pushes the
 * next category page. CatalogCatPage02 is filled through Init and CatalogCatPage03 through Init02,
 * and the third level only opens listings. Every selection setter runs its command and then clears
 * itself, so the same item can be picked again.
 */
using System;
using System.Net.Http;
using CalneRen;
using Newtonsoft.Json;
using Xamarin.Forms;
using System.Collections.ObjectModel;


namespace TabbedApp
{
	public class CatalogCatViewModel : BaseViewModel
	{
		#region properties

        Xamarin.Forms.INavigation _navigation;
        string arrow2;
		/// <summary>
		/// Image path for binding. It is set in the constructor and raises a change notice only
		/// when the text actually differs.
		/// </summary>
		public string arrow {
			get{ return arrow2;}
			set
			{
				if (string.Equals(arrow2, value, StringComparison.Ordinal))
					return;
				
				arrow2 = value;
				RaisePropertyChanged("arrow");
			}
		}

            long _modId;
            long catId2;
            /// <summary>
            /// Changing the category also notifies bindings of both selection command properties,
            /// since those commands read _catId when they build child pages.
            /// </summary>
            long _catId
            {
                get { return catId2; }
                set
                {
                    if (catId2 == value)
                        return;
                    
                    catId2 = value;
                    RaisePropertyChanged("SubCategorySelectedCommand");
                    RaisePropertyChanged("SubCategorySelectedCommand02");
                    RaisePropertyChanged("_catId");
                }
            }
            long _brandId;

		#endregion properties

		#region constructors

		public CatalogCatViewModel (Xamarin.Forms.INavigation navi, long ModId, long CatId)
		{
			_navigation = navi;
            _modId = ModId;
            _catId = CatId;
            // The service is created per module and supplies the request that LoadAsync sends, so
            // _modId must be assigned before this line.
            _service = new ShoppingCartService(_modId);
            arrow = "App/arrowLeft.png";
		}
		#endregion constructors

		#region "Data Functions"

        ShoppingCartService _service;

		/// <summary>
		/// Because the method is async void, it returns to its caller at the first pending await,
		/// so OnAppearing does not wait for the data.
		/// </summary>
		public async void LoadAsync()
		{
            // The key depends only on the module, so module 5 gives "ProductCategory_5". The key
            // marks which cache results belong to this load.
            string CACHE_PAGEKEY = "ProductCategory_" + _modId;

            // IsBusy stops a second load from starting while one is still in flight.
            if (IsBusy) return;
            IsBusy = true;

            try
            {
                CacheSystem cacheSystem = CacheSystem.Current;
                var req = _service.getProductCatEndPoint(_modId, _catId);

                // The handler is assigned on the shared CacheSystem.Current instance. Results for
                // other page keys, payloads that deserialize to null and non-success statuses are
                // dropped without touching the bound data.
                cacheSystem.OnDataArrived = delegate (string pageKey, string strData, bool IsFromCache)  {
                    if (pageKey != CACHE_PAGEKEY) return; //ignore

                    IsBusy = false;
                    var data = JsonConvert.DeserializeObject<ProductCategory>(strData);
                    if (data == null) return;
                    if (data.status != enum_Status.Success) return;

                    setData (data);
                };
    
                await cacheSystem.LoadAsync2(CACHE_PAGEKEY, req, false);
            }
            finally
            {
                // IsBusy is cleared even if the request throws, so later loads are not blocked.
                IsBusy = false;
            }

		}

		public void setData(ProductCategory data)
		{
            // Only the base URL and the top-level categories are taken from the response.
            BaseUrl = data.BaseUrl;
            Categories = data.Categories;
		}

		#endregion

		#region data properties

        ObservableCollection<Category> _Categories;
		ObservableCollection<Category> _SubCategories;
		ObservableCollection<Category> _SubCategories2;
		string _Nm;
        string _TtlPhoto;

        public ObservableCollection<Category> Categories
        {
            get { return _Categories; }
            set
            {
                if (Equals(_Categories, value))
                    return;
                
                _Categories = value;
                RaisePropertyChanged("Categories");
            }
        }

        public ObservableCollection<Category> SubCategories
        {
			get { return _SubCategories; }
			set
			{
				if (Equals(_SubCategories, value))
					return;

				_SubCategories = value;
				RaisePropertyChanged("SubCategories");
			}
		}

		public ObservableCollection<Category> SubCategories2
		{
			get { return _SubCategories2; }
			set
			{
				if (Equals(_SubCategories2, value))
					return;

				_SubCategories2 = value;
				RaisePropertyChanged("SubCategories2");
			}
		}

		public string Nm
		{
			get { return _Nm; }
			set
			{
				if (string.Equals(_Nm, value, StringComparison.Ordinal))
					return;

				_Nm = value;
				RaisePropertyChanged("Nm");
			}
		}

        public string TtlPhoto
        {
            get { return _TtlPhoto; }
            set
            {
                if (string.Equals(_TtlPhoto, value, StringComparison.Ordinal))
                    return;

                _TtlPhoto = value;
                RaisePropertyChanged("TtlPhoto");
            }
        }

		Category _SelectedItem;
		/// <summary>
		/// One-shot trigger: a non-null pick runs SubCategorySelectedCommand, then the nested null
		/// assignment stores null and skips this branch. The extra notice lets the bound list drop
		/// its selection, so tapping the same item fires again.
		/// </summary>
		public Category SelectedItem
		{
			get { return _SelectedItem; }
			set
			{
				if (Equals(_SelectedItem, value))
					return;

				_SelectedItem = value;

				if (_SelectedItem != null)
				{
					SubCategorySelectedCommand.Execute(_SelectedItem);
					SelectedItem = null;
					RaisePropertyChanged("SelectedItem");
				}
			}
		}

        Category _model;

        public Xamarin.Forms.Command<Category> SubCategorySelectedCommand
        {
            get
            {
                // The command is created on first read and reused afterwards.
                return _SubCategorySelectedCommand
               ?? (

                   _SubCategorySelectedCommand = new Xamarin.Forms.Command<Category> (model => {
                       // A category with products goes straight to a listing for this category's
                       // Id and the current _brandId.
                       if (model.HasProd)
                       {
                           var page = new CatalogListingPage (
                           
                                          new CatalogListingViewModel (_navigation, _modId, model.Id, _brandId)
                                     );
                           _navigation.PushAsync(page);

                           return;
                       }
                       else
                       {
                           // Otherwise it drills down: LoadData must run before the push so the
                           // child's SubCategories are already set when it appears.
                           var page = new CatalogCatPage02(_modId, _catId);
                           page.LoadData(model);
                           _navigation.PushAsync(page);
                       }               
                   }));
            }
        }
        Xamarin.Forms.Command<Category> _SubCategorySelectedCommand;

        /// <summary>
        /// Reached through CatalogCatPage02.LoadData. The model must be non-null, because its
        /// SubCategories are read directly.
        /// </summary>
        public void Init (Category model)
		{
            _model = model;
            
            SubCategories = model.SubCategories;
		}










		Category _SelectedItem02;
		/// <summary>
		/// Same one-shot pattern as SelectedItem, for the second level, driving
		/// SubCategorySelectedCommand02.
		/// </summary>
		public Category SelectedItem02
		{
			get { return _SelectedItem02; }
			set
			{
				if (Equals(_SelectedItem02, value))
					return;

				_SelectedItem02 = value;

				if (_SelectedItem02 != null)
				{
					SubCategorySelectedCommand02.Execute(_SelectedItem02);
					SelectedItem02 = null;
					RaisePropertyChanged("SelectedItem02");
				}
			}
		}
        Xamarin.Forms.Command<Category> _SubCategorySelectedCommand02;

		public Xamarin.Forms.Command<Category> SubCategorySelectedCommand02
		{
			get
			{
				return _SubCategorySelectedCommand02
					?? (_SubCategorySelectedCommand02 = new Xamarin.Forms.Command<Category>(model =>
						{
							if (model.HasProd)
							{
                                var page = new CatalogListingPage (
                                               new CatalogListingViewModel (_navigation, _modId, model.Id, _brandId)
                                           );

                                _navigation.PushAsync(page);
								return;
							}
							else
							{
								// A second-level category without products opens the third-level
								// page, which is seeded through LoadData02 and Init02.
								var page = new CatalogCatPage03(_modId, _catId);
                                page.LoadData02(model);
								_navigation.PushAsync(page);
							}

						}));
			}
		}

        Category _model02;

		/// <summary>
		/// Reached through CatalogCatPage03.LoadData02. It fills SubCategories2 rather than
		/// SubCategories, so the third level binds a separate list.
		/// </summary>
		public void Init02 (Category model02)
		{
            _model02 = model02;
            SubCategories2 = model02.SubCategories;
		}








		Category _SelectedItem03;

		/// <summary>
		/// Third-level selection, using the same one-shot pattern, driving
		/// SubCategorySelectedCommand03.
		/// </summary>
		public Category SelectedItem03
		{
			get { return _SelectedItem03; }
			set
			{
				if (Equals(_SelectedItem03, value))
					return;

				_SelectedItem03 = value;

				if (_SelectedItem03 != null)
				{
					SubCategorySelectedCommand03.Execute(_SelectedItem03);
					SelectedItem03 = null;
					RaisePropertyChanged("SelectedItem03");
				}
			}
		}

        Xamarin.Forms.Command<Category> _SubCategorySelectedCommand03;

		public Xamarin.Forms.Command<Category> SubCategorySelectedCommand03
		{
			get
			{
				return _SubCategorySelectedCommand03
					?? (_SubCategorySelectedCommand03 = new Xamarin.Forms.Command<Category>(model =>
						{
							// At this depth only categories with products react; picking one
							// without products does nothing.
							if (model.HasProd)
							{
                                var page = new CatalogListingPage (
                                               new CatalogListingViewModel (_navigation, _modId, model.Id, _brandId)
                                				);

                                _navigation.PushAsync(page);
							}
                            
						}));
			}
		}


		#endregion
	}
}
