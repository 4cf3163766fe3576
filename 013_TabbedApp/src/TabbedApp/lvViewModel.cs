/*
 * Backs a paged, searchable list. Pages come from lvLoadingDataService as lvModel objects, and
 * each entry is wrapped in an lvItemViewModel and appended to Items. Init does the first load and
 * then sets fixed brand and filter option lists. LoadNextItemsCommand appends pages while the
 * service reports more. SearchItemsCommand and RefreshCommand clear the list and load again.
 * IsLoading and IsRefreshing are change-notifying flags for the view, and the const_ properties
 * return their label text passed through t().
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;          // for .Select
using System.Threading.Tasks; // for await
using System.Windows.Input; // for ICommand
using MyToolkit.Command;
using Translation.Forms;


namespace TabbedApp
{
    public class lvViewModel : BaseViewModel
    { // View Model

        #region Fields

        /// <summary>
        /// The commands read the service's paging state (FirstPageUrl, NextPageUrl, HasMoreItems)
        /// to decide whether to load at all.
        /// </summary>
        readonly lvLoadingDataService _LoadingDataService;
        /// <summary>
        /// Each command is created on first access to its getter and then cached, so every binding
        /// gets the same instance.
        /// </summary>
        AsyncCommand _loadNextItemsCommand;
        AsyncCommand<string> _searchItemsCommand;
        AsyncCommand _refreshCommand;

        bool _isLoading;
        bool _isRefreshing;

        ObservableCollection<Brand> _BrandItems = new ObservableCollection<Brand>();
        ObservableCollection<FormField> _FilterItems = new ObservableCollection<FormField>();
        ObservableCollection<lvItemViewModel> _items = new ObservableCollection<lvItemViewModel>();

        private string _const_brand = "Brand";
        private string _const_filter = "Filter";
        private string _const_sorting = "Sorting";


        #endregion

        #region Constructor

        public lvViewModel(lvLoadingDataService itemService)
        {
            _LoadingDataService = itemService;
        }

        /// <summary>
        /// async void, so callers cannot await it. The brand and filter lists are assigned only
        /// after the first page has arrived.
        /// </summary>
        public async void Init()
        {


            IsLoading = true;
            Items.Clear();
            IsRefreshing = false;

            this.AddItems(await _LoadingDataService.ReloadItemsAsync());

            IsLoading = false;

            // Whole new collections are assigned through the setters, so the view receives one
            // PropertyChanged for each list.
            BrandItems = new ObservableCollection<Brand> {
                new Brand { Nm = "All" },
                new Brand { Nm = "Toyota" },
                new Brand { Nm = "Nissan" },
                 new Brand { Nm = "Merz" },
                 new Brand { Nm = "BMW" },
            };


            FilterItems = new ObservableCollection<FormField>
            {
               new FormField { FieldPH = "腰型" ,FieldName = "1234",FieldType = enum_FieldType.GroupButton,
                    GrpBtns=new ObservableCollection<GrpBtn>{
                        new GrpBtn{ Name="低腰" },
                        new GrpBtn{ Name="中腰" },
                        new GrpBtn{ Name="高腰" },
                    }
               },
                 new FormField { FieldPH = "图案" ,FieldName = "1234",FieldType = enum_FieldType.GroupButton,
                    GrpBtns=new ObservableCollection<GrpBtn>{
                        new GrpBtn{ Name="卡通" },
                        new GrpBtn{ Name="圆点" },
                        new GrpBtn{ Name="字母" },
                        new GrpBtn{ Name="豹纹" },
                        new GrpBtn{ Name="格子" },
                        new GrpBtn{ Name="纯色" },
                    }
               },
               new FormField { FieldPH = "Submit" ,FieldName = "SubmitButton",FieldType = enum_FieldType.SubmitButton},


            };

        }

        #endregion

        #region Methods

        /// <summary>
        /// Builds a new collection holding the current items plus the new ones and assigns it once,
        /// so the view sees one Items change rather than one per added item. For example, 20
        /// existing items and a page of 10 give a new 30-item collection. A null model leaves Items
        /// unchanged.
        /// </summary>
        public void AddItems(lvModel mainModel)
        {
            if (mainModel == null)
                return;

            var items = mainModel.Items
                .Select(i =>
                {
                    var lvItemViewModel = new lvItemViewModel();
                    lvItemViewModel.Init(i);
                    return lvItemViewModel;
                }).ToList();

            // A new instance is needed because the setter compares by reference; re-assigning the
            // same collection would raise nothing.
            var obsCollection = new ObservableCollection<lvItemViewModel>(Items);
            foreach (var item in items)
                obsCollection.Add(item);

            Items = obsCollection;
        }

        #endregion

        #region Commands

        public AsyncCommand LoadNextItemsCommand
        {
            get
            {
                // CanExecute follows HasMoreItems, and the body also returns early, before
                // IsLoading is touched, when there is no next page URL.
                return _loadNextItemsCommand ?? (_loadNextItemsCommand = new AsyncCommand(async () =>
                {
                    if (string.IsNullOrWhiteSpace(_LoadingDataService.NextPageUrl))
                        return;

                    IsLoading = true;
                    this.AddItems(await _LoadingDataService.LoadNextItemsAsync());
                    // IsLoading is left equal to HasMoreItems, so after a page it stays true while
                    // more pages remain and turns false at the end.
                    IsLoading = _LoadingDataService.HasMoreItems;
                }, () => _LoadingDataService.HasMoreItems));
            }
        }


        public AsyncCommand<string> SearchItemsCommand
        {
            get
            {
                return _searchItemsCommand ?? (_searchItemsCommand = new AsyncCommand<string>(async (string text) =>
                {
                    IsLoading = true;
                    // Clearing first makes the search results replace the list instead of being
                    // appended to it.
                    Items.Clear();
                    this.AddItems(await _LoadingDataService.SearchItemsAsync(text));
                    IsLoading = false;
                }));
            }
        }

        public AsyncCommand RefreshCommand
        {
            get
            {
                return _refreshCommand ?? (_refreshCommand = new AsyncCommand(async () =>
                {
                    // With no first page URL the refresh does nothing, leaving the current items
                    // and flags as they were.
                    if (string.IsNullOrWhiteSpace(_LoadingDataService.FirstPageUrl))
                        return;

                    IsLoading = true;
                    Items.Clear();
                    // IsRefreshing is set false before the reload starts, so only IsLoading stays
                    // true while the data is fetched.
                    IsRefreshing = false;

                    this.AddItems(await _LoadingDataService.ReloadItemsAsync());

                    IsLoading = false;

                }));
            }
        }

        #endregion

        #region Properties

        public ObservableCollection<Brand> BrandItems
        {
            set
            {
                if (Equals(_BrandItems, value))
                    return;

                _BrandItems = value;
                RaisePropertyChanged("BrandItems");
            }
            get { return _BrandItems; }
        }


        public ObservableCollection<FormField> FilterItems
        {
            set
            {
                if (Equals(_FilterItems, value))
                    return;

                _FilterItems = value;
                RaisePropertyChanged("FilterItems");
            }
            get { return _FilterItems; }
        }
        /// <summary>
        /// The setter is private, so only AddItems swaps in a new collection; other code changes
        /// the list only through Clear.
        /// </summary>
        public ObservableCollection<lvItemViewModel> Items { get { return _items; } private set { if (Equals(_items, value)) return; _items = value; RaisePropertyChanged("Items"); } }

        public bool IsLoading
        {
            get { return _isLoading; }
            set
            {
                // An unchanged value returns early, so repeated assignments raise no notification.
                if (_isLoading == value)
                    return;

                _isLoading = value;
                RaisePropertyChanged("IsLoading");
            }
        }

        public bool IsRefreshing
        {
            get { return _isRefreshing; }
            set
            {
                if (_isRefreshing == value)
                    return;

                _isRefreshing = value;
                RaisePropertyChanged("IsRefreshing");
            }
        }

        public string const_brand
        {

            get
            {
                // The text is passed through t() on every read; no change notification is raised
                // for it.
                return _const_brand.t();

            }
        }
        public string const_filter
        {

            get
            {
                return _const_filter.t();

            }
        }

        public string const_sorting
        {

            get
            {
                return _const_sorting.t();

            }
        }


        #endregion

    }
}
