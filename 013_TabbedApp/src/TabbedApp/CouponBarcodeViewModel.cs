/*
 * Holds the text, dates, discount and barcode for a coupon redemption screen as bindable
 * properties. Each setter compares the new value with its backing field. It stores the value and
 * calls RaisePropertyChanged with the property's name only when the two differ, so assigning an
 * equal value raises no notification. The constructor sets the cashier instruction, and Init then
 * keeps the coupon and copies its barcode into Barcode.
 */
using System;

namespace TabbedApp
{
    public class CouponBarcodeViewModel:BaseViewModel
    {
        private string _instruction;
        public string Instruction
        {
            get
            {
                return _instruction;
            }
            set
            {
                // The comparison is ordinal, so "Abc" and "abc" count as different. Two nulls
                // count as equal, but null and the empty string differ, so changing from null to
                // "" raises a notification.
                if (String.Equals(_instruction, value, StringComparison.Ordinal))
                {
                    return;
                }
                _instruction = value;
                RaisePropertyChanged("Instruction");
            }
        }
        /// <summary>
        /// Holds the coupon passed to Init. The barcode is also copied from it into the Barcode
        /// property.
        /// </summary>
        private CouponDetail.Coupon _CouponBarcode;

        //Validity
        private DateTime _DateEnd;
        private DateTime _DateStart;
        private string _Image;
        public DateTime DateEnd
        {
            get
            {
                return _DateEnd;
            }
            set
            {
                // DateTime equality compares ticks only. Assigning the same instant with a
                // different DateTimeKind is treated as unchanged, so the new value is neither
                // stored nor announced.
                if (Equals(_DateEnd, value))
                    return;
                _DateEnd = value;
                RaisePropertyChanged("DateEnd");
            }
        }
        public DateTime DateStart
        {
            get
            {
                return _DateStart;
            }
            set
            {
                if (Equals(_DateStart, value))
                    return;
                _DateStart = value;
                RaisePropertyChanged("DateStart");
            }
        }
        public string Image
        {
            get
            {
                return _Image;
            }
            set
            {
                if (string.Equals(_Image, value, StringComparison.Ordinal))
                {
                    return;
                }
                _Image = value;
                RaisePropertyChanged("Image");
            }
        }
        #region String
        private string _termAgreement;
        public string TermsAgreement
        {
            get
            {
                return _termAgreement;
            }
            set
            {
                if (String.Equals(_termAgreement, value, StringComparison.Ordinal)) return;
                _termAgreement = value;
                RaisePropertyChanged("TermsAgreement");
            }
        }


        private string _disclaimer;
        public string Disclaimer
        {
            get
            {
                return _disclaimer;
            }
            set
            {
                if (String.Equals(_disclaimer, value, StringComparison.Ordinal)) return;
                _disclaimer = value;
                RaisePropertyChanged("Disclaimer");
            }
        }



        private decimal _discountPercent;
        public decimal DiscountPercent
        {
            get
            {
                return _discountPercent;
            }
            set
            {
                // Decimal equality is numeric. Assigning 10.00m over 10.0m counts as equal, so the
                // old scale is kept and DiscountPercent raises nothing.
                if (Equals(_discountPercent, value))
                    return;
                _discountPercent = value;
                RaisePropertyChanged("DiscountPercent");
            }
        }


        private string _name;
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                if (String.Equals(_name, value, StringComparison.Ordinal)) return;
                _name = value;
                RaisePropertyChanged("Name");
            }
        }








        private string _barcode;
        public string Barcode
        {
            get
            {
                return _barcode;
            }
            set
            {
                if (String.Equals(_barcode, value, StringComparison.Ordinal)) return;
                _barcode = value;
                RaisePropertyChanged("Barcode");
            }
        }

        private string _descShort;
        public string DescriptionShort
        {
            get
            {
                return _descShort;
            }
            set
            {
                if (String.Equals(_descShort, value, StringComparison.Ordinal)) return;
                _descShort = value;
                RaisePropertyChanged("DescriptionShort");
            }
        }
        #endregion

        public CouponBarcodeViewModel()
        {
            // The backing field starts as null, so this assignment through the setter stores the
            // text and raises the Instruction notification.
            Instruction = "Please hand your device to the cashier to redeem your coupon";
        }

        /// <summary>
        /// Barcode stays null until Init runs, and Init fills only Barcode from the coupon. A null
        /// argument throws NullReferenceException on the Barcode read, after _CouponBarcode has
        /// already been set to null.
        /// </summary>
        public void Init(CouponDetail.Coupon couponBarcode)
        {
            _CouponBarcode = couponBarcode;
            // This goes through the Barcode setter, so binding to the same coupon twice raises
            // only one notification.
            Barcode = couponBarcode.Barcode;
        }
    }
}
