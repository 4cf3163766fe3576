/*
 * Backs the profile page with two groups of bindable properties: lower-case labels, filled with
 * translated captions in the constructor, and capitalised values, filled by LoadAsync from
 * IProfileService. Every setter returns early when the new value equals the stored one and
 * otherwise raises PropertyChanged with the property name as a string literal. Those literals must
 * therefore match the property names exactly, or bindings stop updating. Photo starts as a bundled
 * placeholder and can be replaced either by LoadAsync or through ChangePhotoCommand.
 */
using System;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Crypto.Forms;
using System.Threading.Tasks;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;


namespace TabbedApp
{
	public class ProfileViewModel : BaseViewModel
	{
		/// <summary>
		/// Injected through the constructor; LoadAsync calls it on each load.
		/// </summary>
		private readonly IProfileService _service;
		/// <summary>
		/// Holds the most recent non-null profile returned by the service.
		/// </summary>
		private DataStruc_UserProfile _UserProfile;



		/// <summary>
		/// Captions go through the translation lookup here, so the labels follow the current
		/// language from the moment the page binds.
		/// </summary>
		public ProfileViewModel(IProfileService service)

		{
			_service = service;
            phototitle = Translation.Forms.Extension.t("Photo");
			nickname = Translation.Forms.Extension.t("Nick Name");
			phone = Translation.Forms.Extension.t("Phone");
			email = Translation.Forms.Extension.t("Email");
			gender = Translation.Forms.Extension.t("Gender");
			sign = Translation.Forms.Extension.t("Bio");
			age = Translation.Forms.Extension.t("Age");
			marital = Translation.Forms.Extension.t("Relationship Status");
			state = Translation.Forms.Extension.t("Home State");
			city = Translation.Forms.Extension.t("Home City");

        }

        /// <summary>
        /// Label properties use ordinal comparison, so a caption differing only in case or
        /// culture-equivalent characters still counts as a change and is raised.
        /// </summary>
        string _phototitleLabel;
		public string phototitle
        {
            set
            {
				if (string.Equals(_phototitleLabel, value, StringComparison.Ordinal))
					return;

				_phototitleLabel = value;
				RaisePropertyChanged("phototitle");
			}
            get { return _phototitleLabel; }
		}

		string _nicknameLabel;
		public string nickname
		{
			set
			{
				if (string.Equals(_nicknameLabel, value, StringComparison.Ordinal))
					return;

				_nicknameLabel = value;
				RaisePropertyChanged("nickname");
            }
			get { return _nicknameLabel; }
		}

		string _phoneLabel;
		public string phone
		{
			set
			{
				if (string.Equals(_phoneLabel, value, StringComparison.Ordinal))
					return;

				_phoneLabel = value;
				RaisePropertyChanged("phone");
			}
			get { return _phoneLabel; }
		}

		string _emailLabel;
		public string email
		{
			set
			{
				if (string.Equals(_emailLabel, value, StringComparison.Ordinal))
					return;

				_emailLabel = value;
				RaisePropertyChanged("email");
			}
			get { return _emailLabel; }
		}

		string _genderLabel;
		public string gender
		{
			set
			{
				if (string.Equals(_genderLabel, value, StringComparison.Ordinal))
					return;

				_genderLabel = value;
				RaisePropertyChanged("gender");
			}

			get { return _genderLabel; }
		}

		string _signLabel;
		public string sign
		{
			set
			{
				if (string.Equals(_signLabel, value, StringComparison.Ordinal))
					return;

				_signLabel = value;
				RaisePropertyChanged("sign");
            }
			get { return _signLabel; }
		}

		string _ageLabel;
		public string age
		{
			set
			{
				if (string.Equals(_ageLabel, value, StringComparison.Ordinal))
					return;

				_ageLabel = value;
				RaisePropertyChanged("age");
			}

			get { return _ageLabel; }
		}

		string _maritalLabel;
		public string marital
		{
			set
			{
				if (string.Equals(_maritalLabel, value, StringComparison.Ordinal))
					return;

				_maritalLabel = value;
				RaisePropertyChanged("marital");
			}

			get { return _maritalLabel; }
		}

		string _stateLabel;
		public string state
		{
			set
			{
				if (string.Equals(_stateLabel, value, StringComparison.Ordinal))
					return;

				_stateLabel = value;
				RaisePropertyChanged("state");
			}

			get { return _stateLabel; }
		}

		string _cityLabel;
		public string city
		{
			set
			{
				if (string.Equals(_cityLabel, value, StringComparison.Ordinal))
					return;

				_cityLabel = value;
				RaisePropertyChanged("city");
			}

			get { return _cityLabel; }
		}

		string _paymentpsswordLabel;
		public string paymentpssword
		{
			set
			{
				if (string.Equals(_paymentpsswordLabel, value, StringComparison.Ordinal))
					return;

				_paymentpsswordLabel = value;
				RaisePropertyChanged("paymentpssword");
			}

			get { return _paymentpsswordLabel; }
		}


		/// <summary>
		/// object.Equals accepts null on either side, so clearing or first assigning the page does
		/// not throw.
		/// </summary>
		ProfilePage contractView;
		public ProfilePage ContractView
		{
			set
			{
				if (object.Equals(contractView, value))
					return;
				
				contractView = value;
				RaisePropertyChanged("ContractView");
			}
			get{ return contractView;}
		}




		/// <summary>
		/// The string converts implicitly to a file ImageSource, so a placeholder shows before any
		/// profile is loaded.
		/// </summary>
		ImageSource _photo = "PHProfile.png";
		public ImageSource Photo
		{
			get
			{
				return _photo;
			}
			set
			{
				if (_photo == value)
					return; 
				
				_photo = value;
				RaisePropertyChanged("Photo");
			}
		}

		/// <summary>
		/// Value properties compare strings with ==, which is an ordinal comparison, matching the
		/// label setters.
		/// </summary>
		string _nickName;
		public string NickName
		{
			get
			{
				return _nickName;
			}
			set
			{
				if (_nickName == value)
					return; 

				_nickName = value;
				RaisePropertyChanged("NickName");
			}
		}

		string _phone;
		public string Phone
		{
			get
			{
				return _phone;
			}
			set
			{
				if (_phone == value)
					return; 

				_phone = value;
				RaisePropertyChanged("Phone");
			}
		}

		string _email;
		public string Email
		{
			get
			{
				return _email;
			}
			set
			{
				if (_email == value)
					return; 

				_email = value;
				RaisePropertyChanged("Email");
			}
		}

		string _gender;
		public string Gender
		{
			get
			{
				return _gender;
			}

			set
			{
				if (_gender == value)
					return; 

				_gender = value;
				RaisePropertyChanged("Gender");
			}
		}

		string _signature;
		public string Signature
		{
			get
			{
				return _signature;
			}

			set
			{
				if (_signature == value)
					return; 

				_signature = value;
				RaisePropertyChanged("Signature");
			}
		}

		/// <summary>
		/// Until LoadAsync runs, DOB holds DateTime's default, DateTime.MinValue.
		/// </summary>
		DateTime _dob;
		public DateTime DOB
		{
			get
			{
				return _dob;
			}
			set
			{
				if (_dob.Equals(value))
					return; 

				_dob = value;
				RaisePropertyChanged("DOB");
			}
		}

		/// <summary>
		/// LoadAsync does not set this property.
		/// </summary>
		string _IsExisting;
		public string IsExisting
		{get{return _IsExisting;}
			set
			{
				if (string.Equals(_IsExisting, value, StringComparison.Ordinal))  
					return;
			

				_IsExisting = value; 

				RaisePropertyChanged("IsExisting");

			}}

		string _maritalStatus;
		public string MaritalStatus
		{
			get
			{
				return _maritalStatus;
			}

			set
			{
				if (_maritalStatus == value)
					return; 

				_maritalStatus = value;
				RaisePropertyChanged("MaritalStatus");
			}
		}

		string _homestate;
		public string HomeState
		{
			get
			{
				return _homestate;
			}

			set
			{
				if (_homestate == value)
					return; 

				_homestate = value;
				RaisePropertyChanged("HomeState");
			}
		}

		string _homecity;
		public string HomeCity
		{
			get
			{
				return _homecity;
			}

			set
			{
				if (_homecity == value)
					return; 

				_homecity = value;
				RaisePropertyChanged("HomeCity");
			}
		}

		/// <summary>
		/// IsBusy is cleared in finally, so a failing service call still ends the busy state while
		/// its exception reaches the caller.
		/// </summary>
		public async Task<bool> LoadAsync()
		{
			
			IsBusy = true;
			try {
				var res = await _service.getUserProfile ();
				// A null result leaves every property as it was, yet the method still returns
				// true.
				if (res != null) {
					_UserProfile = res;

					// A blank image URL keeps the current photo, placeholder or earlier one.
					if (!string.IsNullOrWhiteSpace (res.imgProfile)) {
						//new image source to fix allow caching false config
						UriImageSource img = new UriImageSource ();
						// new Uri throws UriFormatException on a relative or malformed string,
						// which aborts the rest of the update.
						img.Uri = new Uri (res.imgProfile);
						img.CachingEnabled = false;// set to false
						this.Photo = img;
					}

					// Null or empty text fields become "" so bound views receive an empty string
					// rather than null.
					NickName = string.IsNullOrEmpty (res.NickName) ? "" : res.NickName;
					Signature = string.IsNullOrEmpty (res.Signature) ? "" : res.Signature;
					Phone = string.IsNullOrEmpty (res.Phone) ? "" : res.Phone;
					Email =	string.IsNullOrEmpty (res.Email) ? "" : res.Email;
					// Enum.GetName turns the stored value into its member name, and that name is
					// used as the translation key, so the view shows a translated word instead of
					// a number.
					MaritalStatus = string.IsNullOrEmpty (res.MaritalStatus.ToString ()) ? "" : Translation.Forms.Extension.t(Enum.GetName (typeof(DataStruc_UserProfile.enum_MaritalStatus), res.MaritalStatus));
					Gender = string.IsNullOrEmpty (res.Sex.ToString()) ? "" : Translation.Forms.Extension.t(Enum.GetName(typeof(DataStruc_UserProfile.enum_Sex), res.Sex));
					DOB = res.dob;
					HomeState = string.IsNullOrEmpty (res.HomeState) ? "" : res.HomeState;
					HomeCity = string.IsNullOrEmpty (res.HomeCity) ? "" : res.HomeCity;
				}

			} finally {
				IsBusy = false;
			}
			// The result reports that the load finished, not that a profile was found.
			return true;
		}




		Command<ImageSource> _changePhotoCommand;

		public Command<ImageSource> ChangePhotoCommand
		{
			get
			{

				// The command is built on first access and the same instance is returned
				// afterwards; executing it assigns its parameter to Photo, which raises a change
				// only when the source differs.
				return _changePhotoCommand ?? (_changePhotoCommand = new Command<ImageSource>((src) => {
					Photo = src;
				}));
			}
		}
	}
}
