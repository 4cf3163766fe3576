/*
 * Static fields set by the constructor hold a session value and a navigation handle; the lazily
 * created command raises UserLoggedIn with that value, then pops the top modal page.
 */
using System;
using System.Net.Http;

using CalneRen;
using Xamarin.Forms;

namespace LoginModule
{
	public class FBLoginViewModel : PageViewModelBase
	{
		static Xamarin.Forms.INavigation Navi;

		/// <summary>
		/// Static, so each new instance replaces the value every instance's command sends.
		/// </summary>
		static string GUIDMMSS="";
		public FBLoginViewModel(string _guidmmss,Xamarin.Forms.INavigation _navigation)
		{
			GUIDMMSS = _guidmmss;
			Navi = _navigation;
		}
		Command _loginCommand;
		public Command LoginCommand
		{
			get
			{
				return _loginCommand ?? (_loginCommand = new Command(async () => {
					if (UserLoggedIn != null)
					{
						UserLoggedIn(this, new EventArgs<string>(GUIDMMSS));
					}
					
					await Navi.PopModalAsync();
				}));
			}
		}

		public event EventHandler<EventArgs<string>> UserLoggedIn;

	}
}
