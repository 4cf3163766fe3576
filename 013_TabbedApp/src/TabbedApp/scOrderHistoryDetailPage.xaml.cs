/*
 * Holds the bindable state for one product's detail screen, along with the page that shows it. The
 * page takes a view model and makes it its BindingContext. LoadData passes a ProductInfoSimple to
 * Init, which copies the product's name, id, price, PV and FakePrice into properties and builds
 * display strings from them. Each setter compares the new value with the stored one and raises
 * PropertyChanged only on a change, so bound controls refresh only when a value really differs.
 * The constructor fills every property first, so the page has values to show before Init runs.
 */
using System;

using Newtonsoft.Json;

using Xamarin;
using Xamarin.Forms;

using CalneRen;

using System.Runtime.CompilerServices;



namespace TabbedApp
{
    public class scOrderHistoryDetailPageViewModel: BaseViewModel
    {
        public INavigation _navigation;
        private string _lbTtl;
        private double _ttlCartPrice;
        private DateTime _dt;
        private string _prodIdText;
        /// <summary>
        /// Holds the model last passed to Init. Its values are copied into this view model's
        /// properties, so later changes to that model object do not reach the bound properties.
        /// </summary>
        private ProductInfoSimple _productModel = null;

        private string _prodNm = null;
        private string _shortDesc = null;
        private long _prodId = 0;
        private decimal _price = 0;
        private decimal _pv = 0;
        private decimal _fakePrice = 0;
        private string _imageUrl = null;
        private  string _PriceText = null;
        private  string _PVText = null;
        private  string _ProductIdText = null;

        public string LbTtl
        {
            get
            {
                return this._lbTtl;
            }
            set
            {
                // The comparison is ordinal, so a value that differs only in letter case still
                // counts as a change and raises LbTtl.
                if (string.Equals(this._lbTtl, value, StringComparison.Ordinal))
                {
                    return;
                }
                this._lbTtl = value;
                base.RaisePropertyChanged("LbTtl");
            }
        }
        public double TtlCartPrice
        {
            get
            {
                return this._ttlCartPrice;
            }
            set
            {
                // This is an exact double comparison. NaN never equals itself, so assigning NaN
                // raises TtlCartPrice every time.
                if (this._ttlCartPrice == value)
                {
                    return;
                }
                this._ttlCartPrice = value;
                base.RaisePropertyChanged("TtlCartPrice");
            }
        }
        public DateTime DT
        {
            get
            {
                return this._dt;
            }
            set
            {
                // object.Equals boxes both values and uses DateTime equality, which compares ticks
                // only. A value with the same ticks but a different Kind counts as unchanged and
                // raises nothing.
                if (object.Equals(this._dt, value))
                {
                    return;
                }
                this._dt = value;
                base.RaisePropertyChanged("DT");
            }
        }
        public string ProdIdText
        {
            get
            {
                return this._prodIdText;
            }
            set
            {
                if (string.Equals(this._prodIdText, value, StringComparison.Ordinal))
                {
                    return;
                }
                this._prodIdText = value;
                base.RaisePropertyChanged("ProdIdText");
            }
        }

        /// <summary>
        /// Values are assigned through the properties rather than the fields, so each one raises
        /// PropertyChanged. Init does not touch ShortDesc, ImageUrl, LbTtl, TtlCartPrice, DT or
        /// ProdIdText, so those keep the values set here.
        /// </summary>
        public scOrderHistoryDetailPageViewModel(INavigation navi)
        {
            this._navigation = navi;
            this.ProdId = 1;
            this.ProdIdText = "Product ID:";
            this.ProdNm = "Milk";
            this.ImageUrl = "product/a.jpg";
            this.ShortDesc = "Low Fat";
            this.PriceText = "RM";
            this.Price = 7;
            this.FakePrice = 10;
            this.PV = 20;
            this.PVText = "PV";
            this.LbTtl = "Total";
            this.TtlCartPrice = 0;
            // The arguments are year 16, month 8, day 16; DateTime accepts years 1 through 9999.
            this.DT = new DateTime(16, 8, 16);
        }
        /// <summary>
        /// Order matters: ProdId, Price and PV are assigned before the text lines read them back.
        /// Example with Price 7, PV 20 and ProdId 1: PriceText becomes "RM  7", PVText "20  PV" and
        /// ProductIdText "Product ID: 1", formatted with the current culture. A null model throws
        /// NullReferenceException, and by then _productModel has already been set to null.
        /// </summary>
        public void Init(ProductInfoSimple productModel)
        {
            this._productModel = productModel;
            this.ProdNm = productModel.ProdNm;
            this.ProdId = productModel.ProdId;
            this.Price = productModel.Price;
            this.PV = productModel.PV;
            this.FakePrice = productModel.FakePrice;
            this.PriceText = "RM  " + this.Price.ToString();
            this.PVText = this.PV.ToString() + "  PV";
            // ProductIdText is a different property from ProdIdText; ProdIdText keeps its label
            // from the constructor.
            this.ProductIdText = "Product ID: " + this.ProdId.ToString();
        }
        public string ProdNm
        {
            get
            {
                return this._prodNm;
            }
            set
            {
                if (string.Equals(this._prodNm, value, StringComparison.Ordinal))
                {
                    return;
                }
                this._prodNm = value;
                base.RaisePropertyChanged("ProdNm");
            }
        }

        public string ShortDesc
        {
            get
            {
                return this._shortDesc;
            }
            set
            {
                if (string.Equals(this._shortDesc, value, StringComparison.Ordinal))
                {
                    return;
                }
                this._shortDesc = value;
                base.RaisePropertyChanged("ShortDesc");
            }
        }

        public long ProdId
        {
            get
            {
                return this._prodId;
            }
            set
            {
                if (this._prodId == value)
                {
                    return;
                }
                this._prodId = value;
                base.RaisePropertyChanged("ProdId");
            }
        }

        public decimal Price
        {
            get
            {
                return this._price;
            }
            set
            {
                // object.Equals boxes both decimals and uses decimal equality, so 7 and 7.00 count
                // as equal. No PropertyChanged fires in that case, even though their ToString
                // output differs.
                if (object.Equals(this._price, value))
                {
                    return;
                }
                this._price = value;
                base.RaisePropertyChanged("Price");
            }
        }

        public decimal PV
        {
            get
            {
                return this._pv;
            }
            set
            {
                if (object.Equals(this._pv, value))
                {
                    return;
                }
                this._pv = value;
                base.RaisePropertyChanged("PV");
            }
        }

        public decimal FakePrice
        {
            get
            {
                return this._fakePrice;
            }
            set
            {
                if (object.Equals(this._fakePrice, value))
                {
                    return;
                }
                this._fakePrice = value;
                base.RaisePropertyChanged("FakePrice");
            }
        }

        public string ImageUrl
        {
            get
            {
                return this._imageUrl;
            }
            set
            {
                if (string.Equals(this._imageUrl, value, StringComparison.Ordinal))
                {
                    return;
                }
                this._imageUrl = value;
                base.RaisePropertyChanged("ImageUrl");
            }
        }

        public string PriceText
        {
            get
            {
                return this._PriceText;
            }
            set
            {
                if (string.Equals(this._PriceText, value, StringComparison.Ordinal))
                {
                    return;
                }
                this._PriceText = value;
                base.RaisePropertyChanged("PriceText");
            }
        }

        public string PVText
        {
            get
            {
                return this._PVText;
            }
            set
            {
                if (string.Equals(this._PVText, value, StringComparison.Ordinal))
                {
                    return;
                }
                this._PVText = value;
                base.RaisePropertyChanged("PVText");
            }
        }

        public string ProductIdText
        {
            get
            {
                return this._ProductIdText;
            }
            set
            {
                if (string.Equals(this._ProductIdText, value, StringComparison.Ordinal))
                {
                    return;
                }
                this._ProductIdText = value;
                base.RaisePropertyChanged("ProductIdText");
            }
        }
    }

    /// <summary>
    /// One product of an order history; LoadData shows the product given.
    /// </summary>
    public partial class scOrderHistoryDetailPage : BaseContentPage
    {
        scOrderHistoryDetailPageViewModel _vm;

        /// <summary>
        /// InitializeComponent creates the XAML controls before BindingContext is set, so their
        /// bindings resolve against this view model once it is assigned.
        /// </summary>
        public scOrderHistoryDetailPage(scOrderHistoryDetailPageViewModel vm)
        {
            InitializeComponent();
            _vm = vm;
            BindingContext = _vm;
        }

        /// <summary>
        /// May be called after construction. Init goes through the setters, so the controls already
        /// bound to the view model update through PropertyChanged.
        /// </summary>
        internal void LoadData(ProductInfoSimple model)
        {
            _vm.Init(model);
        }
    }
}
