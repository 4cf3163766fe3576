/*
 * Builds the app's bottom tab bar from a tab list requested through CacheSystem, and keeps the bar
 * title and tab icons in step with the selected tab. On first appearance, LoadAsync registers
 * IncomingData as the cache system's callback and starts the request. IncomingData parses the
 * reply and passes it to setData. For network data, setData saves each tab's inactive and active
 * icons to numbered files. It then rebuilds Children with one generated page per item. Optional
 * barcode and mbzmod commands given to the constructor run once, when the first tab appears.
 */
using System;
using Xamarin.Forms;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Newtonsoft.Json;
using System.Threading.Tasks;

namespace TabbedApp
{
	public partial class MainTabsPage : CustomTabbedPage
	{
		/// <summary>
		/// The same key is passed to the cache request and checked in IncomingData, so replies for
		/// other pages are ignored.
		/// </summary>
		private string CACHE_PAGEKEY = "MainTabbedPage";

		/// <summary>
		/// Pending commands; each is emptied before it runs, so it runs at most once.
		/// </summary>
		private string _strBarcodeCmd = "";
		private string _strMbzmodCmd = "";

		/// <summary>
		/// Chains to the parameterless constructor, so the XAML, colours and handlers are set up
		/// before the commands are stored.
		/// </summary>
		public MainTabsPage (string strBarcodeCmd, string strMbzmodCmd)
			: this()
		{
			_strBarcodeCmd = strBarcodeCmd;
			_strMbzmodCmd = strMbzmodCmd;
		}

		private bool IsFirstTime = true;

		public MainTabsPage ()
		{
			InitializeComponent ();
			this.BindingContext = this;

			this.BarBackgroundColor = Color.FromHex ("#fefefe");
			this.BarTextColor = Color.FromHex ("#111111");

			// On each tab switch the selected page gets its SelectedIcon and every other
			// BaseContentPage gets its DefaultIcon; pages with a blank name keep their current
			// icon.
			this.CurrentPageChanged += (sender, e) => {
				this.UpdateTitle();

				foreach(ContentPage pg in this.Children){

					if(pg == this.CurrentPage){
						BaseContentPage bpg = pg as BaseContentPage;
						if(bpg != null && !string.IsNullOrWhiteSpace(bpg.SelectedIcon)){
							bpg.Icon = (FileImageSource) bpg.SelectedIcon;
						}
					}else{
						BaseContentPage bpg = pg as BaseContentPage;
						if(bpg != null && !string.IsNullOrWhiteSpace(bpg.DefaultIcon)){
							bpg.Icon =  (FileImageSource) bpg.DefaultIcon;
						}
					}

				}
                

			};
			UpdateTitle ();
		}
		/// <summary>
		/// The first tab shows the app name and other tabs show their own page title, e.g.
		/// selecting the third child sets Title to that child's Title.
		/// </summary>
		private void UpdateTitle(){
			bool IsMainTab = false;

			if(this.Children != null && this.Children.Count > 0 && this.CurrentPage == this.Children[0]){
				IsMainTab = true;
			}

			if (IsMainTab)
				this.Title = GlobalVar.AppName;
			else
				this.Title = this.CurrentPage == null ? null : this.CurrentPage.Title; 
		}


		/// <summary>
		/// IsFirstTime limits loading to the first appearance; later returns to this page keep the
		/// tabs already built.
		/// </summary>
		protected async  override void OnAppearing ()
		{
			base.OnAppearing ();

			if (IsFirstTime) {
				IsFirstTime = false;
				await LoadAsync();
			} 
		}



		private async Task LoadAsync()
		{
			// Guards against a second load starting while one is still awaiting the cache system.
			if (IsBusy)
				return;
			IsBusy = true;
			try
			{
				var cs = CacheSystem.Current;
				var url = GlobalVar.TortarexAPIURL + "/menuV2/GetTabShortcut?id="+GlobalVar.APPID+"&culture="+GlobalVar.LanguageName;

				cs.OnTabDataArrived = IncomingData;
				await cs.LoadAsync2Tab(CACHE_PAGEKEY,url,false);
			}
			finally
			{
				IsBusy = false;
			}
		}

		/// <summary>
		/// IncomingData also clears IsBusy itself, and silently drops a reply that deserializes to
		/// null or has a non-Success status.
		/// </summary>
		private void IncomingData(string pageKey, string strData, bool IsFromCache)
		{
			
			if (pageKey != CACHE_PAGEKEY)
				return;
			
			IsBusy = false;
			var obj = JsonConvert.DeserializeObject<MainTabbedPage_Response>(strData);

			if (obj == null)
				return;

			if (obj.status == TabbedApp.enum_Status.Success)
			{
				setData(this, obj, IsFromCache);
			} 
		}



		private async void setData(MainTabsPage instance, MainTabbedPage_Response res, bool IsFromCache)
		{

			// A list of more than five items is dropped entirely, leaving the current tabs as they
			// are.
			if (res.Items.Count > 5)
				return;

			IFileOperation FileOperation = DependencyService.Get<IFileOperation>();

			int i = 0;
			// Icon files are only saved for network data.
			if (!IsFromCache) {
				i = 0;
				foreach (TabPage tabpage in res.Items) {
					i++;
					string tabIcon = "";
					string tabIconS = "";

					Device.OnPlatform (
						iOS:()=>{
							tabIcon = string.Format("tab{0}@3x.png",i);
							tabIconS = string.Format("tab{0}s@3x.png",i);
						},
						Android:()=>{
							tabIcon = string.Format("tab{0}.png",i);
							tabIconS = string.Format("tab{0}s.png",i);
						}
					);

					FileOperation.UrlSave2File (string.Format("{0}{1}", res.BaseUrl, tabpage.InActIcon), tabIcon );
					FileOperation.UrlSave2File (string.Format("{0}{1}", res.BaseUrl, tabpage.ActIcon), tabIconS );



				}
			}


			i = 0;
			//wait briefly before registering the tabPages
			await Task.Delay (300);
			// Cleared after the wait, so a reply that arrives during another's wait doesn't add its tabs to that one's.
			this.Children.Clear ();

			foreach (TabPage tabpg in res.Items) {
				
				i++;
				MenuItem menuitem = ConvertTabPage2MenuItem (tabpg);

				ContentPageFactory pf = new ContentPageFactory (this.Navigation);
				BaseContentPage pg = pf.GeneratePage (menuitem);

				//proceed with native commands
				if (pg != null) {

					// Only the first tab, which is selected when the bar is built, gets the
					// command handler.
					if (i == 1) {
						pg.Appearing += (sender, e) => {
							if (!string.IsNullOrWhiteSpace (_strBarcodeCmd)) {
								string strCmd = _strBarcodeCmd;
								_strBarcodeCmd = "";
								pg.execBarcodeCmd (pg.Navigation, strCmd);
							}

							if (!string.IsNullOrWhiteSpace (_strMbzmodCmd)) {
								string strCmd = _strMbzmodCmd;
								_strMbzmodCmd = "";
								pg.mbzmodRun (strCmd);
							}

						};

					}


                    // Icon names follow the same numbering as the saved files, so the tab's
                    // position in Items picks its icon pair.
                    Device.OnPlatform (
						iOS:()=>{
							pg.Icon = (FileImageSource)ImageSource.FromFile(string.Format("tabicon/tab{0}@3x.png",i));
							pg.DefaultIcon = string.Format("tabicon/tab{0}@3x.png",i);
							pg.SelectedIcon = string.Format("tabicon/tab{0}s@3x.png",i);
						},
						Android:()=>{
							
							pg.Icon = (FileImageSource)ImageSource.FromFile(string.Format("tab{0}.png",i));
							pg.DefaultIcon = string.Format("tab{0}.png",i);
							pg.SelectedIcon = string.Format("tab{0}s.png",i);
						}

					);
                    
					this.Children.Add (pg);
				}
			}
		}

		/// <summary>
		/// Maps a tab entry to the MenuItem shape ContentPageFactory expects; the active icon
		/// becomes the menu icon and Dtl is set to empty.
		/// </summary>
		private MenuItem ConvertTabPage2MenuItem(TabPage tabpg){
			MenuItem mi = new MenuItem ();
			mi.Dtl = "";
			mi.Icon = tabpg.ActIcon;
			mi.ModId = tabpg.ModId;
			mi.ModType = tabpg.ModType;
			mi.strUrl = tabpg.strUrl;
			mi.Ti = tabpg.Ti;
			mi.TxCr = tabpg.TxtCr;
			return mi;
		}
	}
}
