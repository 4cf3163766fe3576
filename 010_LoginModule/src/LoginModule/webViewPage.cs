/*
 * Shows a web view on the configured login URL, with the device and application ids appended. When
 * the browser reaches the success URL, it completes a caller's TaskCompletionSource with a session
 * value. Content is rebuilt each time the page appears: a spinner and loading text sit beneath the
 * web view. The web view is hidden and shrunk to zero while a navigation runs and restored to
 * screen size afterwards. After each navigation, the guidmmss query part is read from a matching
 * URL and stored globally before the result is set.
 */
using System;
using System.Net.Http;
using CalneRen;
using Xamarin.Forms;
using System.Threading.Tasks;

namespace LoginModule
{
	/// <summary>
	/// Web view login page.
	/// </summary>
	public class webViewPage : ContentPage
	{
		/// <summary>
		/// Supplied by the caller, who awaits its Task; this page sets it at most once.
		/// </summary>
		private TaskCompletionSource<string> _cs;

		private static double ScreenWidth;
		private static double ScreenHeight;

		public webViewPage(TaskCompletionSource<string> cs)
		{
			ScreenWidth = Tortarex.GlobalVar.ScreenWidth;
			ScreenHeight = Tortarex.GlobalVar.ScreenHeight;
			_cs = cs;
		}

		protected override void OnAppearing ()
		{
			base.OnAppearing ();
			try{
				AbsoluteLayout mainView = new AbsoluteLayout { VerticalOptions = LayoutOptions.FillAndExpand };
				ActivityIndicator activitySpinner = new ActivityIndicator { IsRunning = false, IsVisible = false, Scale= 1.2, WidthRequest = 50,HeightRequest=50 };
				// Bounds are absolute points here, so the spinner's top-left corner sits at half
				// the width and a third of the height.
				AbsoluteLayout.SetLayoutBounds(activitySpinner, new Rectangle(ScreenWidth/2,ScreenHeight/3,AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
				mainView.Children.Add(activitySpinner);
				Label loadingLabel = new Label { Text = Tortarex.GlobalVar.StartUp.loadingText,WidthRequest=ScreenWidth,XAlign=TextAlignment.Center };
				// Example: a height of 600 and a spinner of 50 give y = (600-50)/3-20 ≈ 163.3, so
				// the label sits above the spinner at 200.
				AbsoluteLayout.SetLayoutBounds(loadingLabel, new Rectangle(0, (ScreenHeight-activitySpinner.HeightRequest)/3-20, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
				mainView.Children.Add(loadingLabel);


				var wv = new CustomWebView ();

				wv.Navigating += (sender, e) => {
					wv.WidthRequest=0;
					wv.HeightRequest=0;
					wv.IsVisible=false;

					activitySpinner.IsRunning=true;
					activitySpinner.IsVisible=true;
				};

				wv.Navigated += (sender, e) => {
					activitySpinner.IsRunning=false;
					activitySpinner.IsVisible=false;

					wv.IsVisible=true;
					wv.WidthRequest=ScreenWidth;
					wv.HeightRequest=ScreenHeight;

					var u = e.Url;
					if (Tortarex.GlobalVar.LoginSuccessUrl==null){Tortarex.GlobalVar.LoginSuccessUrl="";}
					// Case-insensitive substring match of the loaded URL against the success URL.
					if (u.ToLower().IndexOf(Tortarex.GlobalVar.LoginSuccessUrl.ToLower())>=0){
						foreach (string queryPart in u.Split(new char[] {'&'})){
							if(queryPart.ToLower().IndexOf("guidmmss")>=0)
							{
								string toParse = queryPart;
								// A trailing #_=_ fragment is stripped first, so it does not end
								// up in the value.
								if ( toParse.EndsWith("#_=_")) { toParse = toParse.Replace("#_=_", ""); }
								string[] keyAndValue = toParse.Split(new char[] { '=' });
								// A part without exactly one '=' ends the search and leaves the
								// global value as it was.
								if (keyAndValue.Length != 2) { break; }
								Tortarex.GlobalVar.GUIDMMSS = keyAndValue[1];
								break;
							}
						}

						// Navigated can fire again after completion, and SetResult throws on a
						// completed task.
						if (!_cs.Task.IsCompleted)
							_cs.SetResult(Tortarex.GlobalVar.GUIDMMSS);
					}
				}; 
				string url = Tortarex.GlobalVar.FBLoginURL;
				if (!string.IsNullOrEmpty(url))
					{
					// Appends with & when a query already exists, else starts one with ?; for
					// example, p?x=1 becomes p?x=1&did=…&aid=…
					if (url.IndexOf("?")>=0){url = url + "&";}
					else {url = url + "?";}
					url = url + "did=" + Uri.EscapeUriString(Tortarex.GlobalVar.DeviceID) + "&aid=" + Tortarex.GlobalVar.APPID;
					wv.Uri = new Uri(url);}
				
				AbsoluteLayout.SetLayoutBounds(wv, new Rectangle(0, 0, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

				mainView.Children.Add(wv);

				var rel = new StackLayout { BackgroundColor = Color.White, Spacing = 0, HorizontalOptions = LayoutOptions.Start, VerticalOptions = LayoutOptions.Start, Orientation= StackOrientation.Horizontal };
				rel.Children.Add (mainView);
				Content = rel;
			}
			catch(Exception ex){}
		}
	}
}
