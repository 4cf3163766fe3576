/*
 * Declares a content page type whose constructor takes no arguments and does nothing.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Net.Http;
using Newtonsoft.Json;
using Plugin.Settings;

namespace TabbedApp
{    
	public partial class EspModule : ContentPage
    {
        public EspModule()
        {
        }
	}
}
