/*
 * A modal city chooser. CityPage shows a fixed list of city names with Save and Cancel buttons,
 * and it completes a TaskCompletionSource<string> that its caller passes in. CityPicker creates
 * that source, pushes the page as a modal inside a CustomNavigationPage, and awaits the source's
 * task. When the task completes, it pops the modal and returns the text. The page is its own
 * binding context, so the label, button and list texts in its XAML come from its own properties.
 * Cancel, and Save with nothing selected, hand back the caller's initial text.
 */
using System;

using Xamarin.Forms;
using System.Threading.Tasks;
using Xamarin.Forms.Xaml;
using System.Collections.ObjectModel;
using Translation.Forms;

namespace TabbedApp
{
	public partial class CityPage : ProfileContentPage
	{
		/// <summary>
		/// Supplied by the caller and never replaced. The page only completes it; the page never
		/// awaits it and never navigates away by itself.
		/// </summary>
		TaskCompletionSource<string> _cs;
		/// <summary>
		/// No property exposes this field, so the XAML cannot bind to it. It only travels back
		/// through _cs.
		/// </summary>
		string _initialText;
		/// <summary>
		/// Backing fields for the bound texts. Each getter below overwrites its field on every
		/// read.
		/// </summary>
		string _lb;
		string _cnl;
		string _sv;
		string _lbplace;
        /// <summary>
        /// Backing field for City. The getter replaces it on every read.
        /// </summary>
        ObservableCollection<string> _city;

		/// <summary>
		/// Each read rebuilds the text by passing a fixed literal to t() and stores the result in
		/// _lb. After a read, a value assigned through the setter is no longer returned, and the
		/// setter's equality test compares against whichever value was stored last.
		/// </summary>
		public string Lb {
			get {
				_lb = "Click and pick your current City".t ();
				return _lb;
			}
			set {
				if (String.Equals(_lb, value, StringComparison.Ordinal))
					return;
				_lb = value;
				OnPropertyChanged ("Lb");

			}
		}
		/// <summary>
		/// Same pattern as Lb: each read re-derives the text from its literal, and the setter only
		/// matters until the next read.
		/// </summary>
		public string Cnl {
			get {
				_cnl = "Cancel".t ();
				return _cnl;
			}
			set {
				if (String.Equals(_cnl, value, StringComparison.Ordinal))
					return;
				_cnl = value;
				OnPropertyChanged ("Cnl");

			}
		}
		/// <summary>
		/// Same pattern as Lb, for the Save button text.
		/// </summary>
		public string Sv {
			get {
				_sv = "Save".t ();
				return _sv;
			}
			set {
				if (String.Equals(_sv, value, StringComparison.Ordinal))
					return;
				_sv = value;
				OnPropertyChanged ("Sv");

			}
		}
		/// <summary>
		/// Same pattern as Lb, for the place label text.
		/// </summary>
		public string LbPlace {
			get {
				_lbplace = "Home City".t ();
				return _lbplace;
			}
			set {
				if (String.Equals(_lbplace, value, StringComparison.Ordinal))
					return;
				_lbplace = value;
				OnPropertyChanged ("LbPlace");

			}
		}

		/// <summary>
		/// Every read builds a new ObservableCollection with 161 entries, each a fixed literal
		/// passed through t(). Two reads therefore return distinct instances, and a view bound to
		/// this property gets a fresh list each time. Seven of the entries come from "".t() and sit
		/// between groups of names. Pekan is added twice, so the items are not unique.
		/// </summary>
		public ObservableCollection<string> City {
			get {
                _city = new ObservableCollection<string>();

                _city.Add ("Ayer Hitam".t ());
                _city.Add ("Bandar Penawar".t ());
                _city.Add ("Batu Pahat".t ());
                _city.Add ("Bekok".t ());
                _city.Add ("Chamek".t ());
                _city.Add ("Desaru".t ());
                _city.Add ("Gelang Patah".t ());
                _city.Add ("Johor Bahru".t ());
                _city.Add ("Johor Jaya".t ());
                _city.Add ("Kempas Baru".t ());
                _city.Add ("Kluang".t ());
                _city.Add ("Kota Tinggi".t ());
                _city.Add ("Kulai".t ());
                _city.Add ("Labis".t ());
                _city.Add ("Layang Layang".t ());
                _city.Add ("Masai".t ());
                _city.Add ("Mersing".t ());
                _city.Add ("Muar".t ());
                _city.Add ("Paloh".t ());
                _city.Add ("Pasir Gudang".t ());
                _city.Add ("Pontian".t ());
                _city.Add ("Puteri Habour".t ());
                _city.Add ("Rengam".t ());
                _city.Add ("Segamat".t ());
                _city.Add ("Seri Iskandar".t ());
                _city.Add ("Simpang Renggam".t ());
                _city.Add ("Skudai".t ());
                _city.Add ("Sungai Rengit".t ());
                _city.Add ("Tangkak".t ());
                _city.Add ("Tanjung Gemok".t ());
                _city.Add ("Tun Aminah".t ());
                _city.Add ("Yong Peng".t ());
                _city.Add ("".t ());
                _city.Add ("Alor Setar".t ());
                _city.Add ("Baling".t ());
                _city.Add ("Bukit Kayu Hitam".t ());
                _city.Add ("Changloon".t ());
                _city.Add ("Gua Cempedak".t ());
                _city.Add ("Gurun".t ());
                _city.Add ("Jetty Langkawi".t ());
                _city.Add ("Jitra".t ());
                _city.Add ("Kodiang".t ());
                _city.Add ("Kota Sarang Semut".t ());
                _city.Add ("Kuala Ketil".t ());
                _city.Add ("Kuala Nerang".t ());
                _city.Add ("Kulim".t ());
                _city.Add ("Pekan".t ());
                _city.Add ("Pendang".t ());
                _city.Add ("Pokok Sena".t ());
                _city.Add ("Sik".t ());
                _city.Add ("Sungai Petani".t ());
                _city.Add ("".t ());
                _city.Add ("Bachok".t ());
                _city.Add ("Chiku".t ());
                _city.Add ("Dabong".t ());
                _city.Add ("Gua Musang".t ());
                _city.Add ("Gunung".t ());
                _city.Add ("Jelawat".t ());
                _city.Add ("Jeli".t ());
                _city.Add ("Ketereh".t ());
                _city.Add ("Kok Lanas".t ());
                _city.Add ("Kota Bharu".t ());
                _city.Add ("Kuala Besut".t ());
                _city.Add ("Kuala Krai".t ());
                _city.Add ("Kubang Kerian".t ());
                _city.Add ("Laloh".t ());
                _city.Add ("Machang".t ());
                _city.Add ("Melor".t ());
                _city.Add ("Nilam Puri".t ());
                _city.Add ("Panchor".t ());
                _city.Add ("Pasir Mas".t ());
                _city.Add ("Pasir Puteh".t ());
                _city.Add ("Pasir Tumboh".t ());
                _city.Add ("Pauh Lima".t ());
                _city.Add ("Pangkalan Kubor".t ());
                _city.Add ("Peringat".t ());
                _city.Add ("Pulai Chondong".t ());
                _city.Add ("Rantau Panjang".t ());
                _city.Add ("Selising".t ());
                _city.Add ("Taman Bendahara".t ());
                _city.Add ("Tanah Merah".t ());
                _city.Add ("Teluk Mesira".t ());
                _city.Add ("Tok Bali".t ());
                _city.Add ("Tumpat".t ());
                _city.Add ("Wakaf Bharu".t ());
                _city.Add ("".t ());
                _city.Add ("Kepong".t ());
                _city.Add ("Putrajaya".t ());
                _city.Add ("".t ());
                _city.Add ("Alor Gajah".t ());
                _city.Add ("Bukit Rambai".t ());
                _city.Add ("Jasin".t ());
                _city.Add ("Malacca City".t ());
                _city.Add ("Merlimau".t ());
                _city.Add ("Sungai Rambai".t ());
                _city.Add ("".t ());
                _city.Add ("Bahau".t ());
                _city.Add ("Batang Melaka".t ());
                _city.Add ("Gemas".t ());
                _city.Add ("Kuala Pilah".t ());
                _city.Add ("Lukuh".t ());
                _city.Add ("Nilai".t ());
                _city.Add ("Port Dickson".t ());
                _city.Add ("Rembau".t ());
                _city.Add ("Seremban".t ());
                _city.Add ("Tampin".t ());
                _city.Add ("".t ());
                _city.Add ("Bandar Tun Razak".t ());
                _city.Add ("Bentong".t ());
                _city.Add ("Cameron Highlands".t ());
                _city.Add ("Chini".t ());
                _city.Add ("Gambang".t ());
                _city.Add ("Jerantut".t ());
                _city.Add ("Kampung Raja".t ());
                _city.Add ("Kemayan".t ());
                _city.Add ("Kuala Krau".t ());
                _city.Add ("Kuala Lipis".t ());
                _city.Add ("Kuala Rompin".t ());
                _city.Add ("Kuala Tahan".t ());
                _city.Add ("Kuantan".t ());
                _city.Add ("Mentakab".t ());
                _city.Add ("Merapoh".t ());
                _city.Add ("Muadzam Shah".t ());
                _city.Add ("Pekan".t ());
                _city.Add ("Raub".t ());
                _city.Add ("Sungai Koyan".t ());
                _city.Add ("Taman Negara".t ());
                _city.Add ("Temerloh".t ());
                _city.Add ("Triang".t ());
                _city.Add ("UMP".t ());
                _city.Add ("".t ());
                _city.Add ("Air Tawar".t ());
                _city.Add ("Bagan Serai".t ());
                _city.Add ("Batu Gajah".t ());
                _city.Add ("Behrang".t ());
                _city.Add ("Bidor".t ());
                _city.Add ("Chemor".t ());
                _city.Add ("Gerik".t ());
                _city.Add ("Gopeng".t ());
                _city.Add ("Grik".t ());
                _city.Add ("Ipoh".t ());
                _city.Add ("Kampar".t ());
                _city.Add ("Kamunting".t ());
                _city.Add ("Kuala Kangsar".t ());
                _city.Add ("Lenggong".t ());
                _city.Add ("Lumut".t ());
                _city.Add ("Mahjung".t ());
                _city.Add ("Pantai Remis".t ());
                _city.Add ("Parit Buntar".t ());
                _city.Add ("Pengkalan Hulu".t ());
                _city.Add ("Simpang".t ());
                _city.Add ("Simpang Empat".t ());
                _city.Add ("George Town".t ());
                _city.Add ("Kota Kinabalu".t ());
                _city.Add ("Puchong".t ());
                _city.Add ("Sandakan".t ());
                _city.Add ("Tawau".t ());
                _city.Add ("Klang".t ());
                _city.Add ("Shah Alam".t ());
                _city.Add ("Genting Highlands".t ());
                _city.Add ("Others".t ());
                return _city;
			}
			// Raises change notification only when the reference differs. The getter ignores the
			// stored _city, so bound views still read the rebuilt list.
			set {
				if (Object.Equals(_city, value))
					return;
				_city = value;
				OnPropertyChanged ("City");
			}
		}

		/// <summary>
		/// The caller's source and initial text are stored first, so Save and Cancel can use them
		/// as soon as the XAML has wired its handlers.
		/// </summary>
		public CityPage (TaskCompletionSource<string> cs, string initialText)
		{
			_initialText = initialText;
			_cs = cs;
			// This title does not last when the page is shown through CityPicker: its object
			// initializer sets Title after this constructor returns.
			Title = "City".t ();
			InitializeComponent ();
			// Binding the page to itself is what lets the XAML read Lb, Cnl, Sv, LbPlace and City
			// from this instance.
			BindingContext = this;

		}

		/// <summary>
		/// With no selection, the initial text is handed back as on Cancel. A second SetResult on the
		/// same source, for example Save after Cancel, throws InvalidOperationException.
		/// </summary>
		public void OnSave (object sender, EventArgs e)
		{
			// Completing _cs resumes CityPicker.GetTextAsync, which pops the modal. Save closes
			// nothing by itself.
			_cs.SetResult (Entry.SelectedItem?.ToString () ?? _initialText);
		}

		public void OnCancel (object sender, EventArgs e)
		{
			// Completes with the caller's text unchanged. As with Save, the pop happens in
			// GetTextAsync.
			_cs.SetResult (_initialText);
		}

		protected override void OnChildAdded (Element child)
		{
			base.OnChildAdded (child);
		}

		/// <summary>
		/// Only forwards to the base page; no list or text is refreshed here.
		/// </summary>
		protected override void OnAppearing ()
		{
			base.OnAppearing ();
		}
	}

	/// <summary>
	/// Shows CityPage modally over a given page and turns its Save or Cancel into an awaited
	/// string.
	/// </summary>
	class CityPicker
	{
		/// <summary>
		/// The page whose Navigation pushes and pops the modal, plus the title given to each
		/// CityPage.
		/// </summary>
		Page _page;
		string _title;
		TaskCompletionSource<string> _cs;

		public CityPicker (Page page, string strTitle)
		{
			_page = page;
			_title = strTitle;
		}

		/// <summary>
		/// The push is awaited before waiting on _cs, and the pop happens only after Save or Cancel
		/// completes it, so the caller's await lasts as long as the modal is open. If neither
		/// button completes the source, this task stays pending and this method never pops the
		/// modal.
		/// </summary>
		internal async Task<string> GetTextAsync (string inititalText)
		{
			// A fresh source on each call. A second call made before the first ends replaces _cs,
			// but the first page keeps its own source from its constructor.
			_cs = new TaskCompletionSource<string> ();
			// The initializer's Title replaces the one that CityPage sets in its constructor.
			var inputPage = new CityPage (_cs, inititalText){ Title = _title };
			var presentationNavPage = new CustomNavigationPage (inputPage);
			// The back-button flag is attached to the navigation page itself, not to inputPage.
			NavigationPage.SetHasBackButton (presentationNavPage, true);
			await _page.Navigation.PushModalAsync (presentationNavPage);
			var res = await _cs.Task;
			// PopModalAsync removes the top modal, which is expected to be the presentationNavPage
			// pushed above.
			await _page.Navigation.PopModalAsync ();
			return res;
		}
	}
}
