// The Host: does Android's part and no more. It starts the back-end stand-in and the smart-home server stand-in on
// 127.0.0.1 and points the app at them (the settings TORTAREX_API_URL, CLOUDHOME_SERVER_IP/PORT and
// CLOUDHOME_DEVICE_IP/PORT), starts a program as Android's launcher would (its main activity's OnCreate), then
// prints the shown page: its title and the texts of its elements.
// `dotnet run --project stubs/Host -- <program>` runs Start_<program> (no argument: Start_app). To add a program, add
// a file Program.<Name>.cs: `partial class Program { static void Start_<name>() { Android.App.Activity.Launch<...>(); } }`.
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

partial class Program
{
    static void Main(string[] args)
    {
        using var server = new TortarexServer.Server();
        Environment.SetEnvironmentVariable("TORTAREX_API_URL", server.Url);
        using var home = new CloudHomeServer.Server();
        Environment.SetEnvironmentVariable("CLOUDHOME_SERVER_IP", "127.0.0.1");
        Environment.SetEnvironmentVariable("CLOUDHOME_SERVER_PORT", home.Port.ToString());
        Environment.SetEnvironmentVariable("CLOUDHOME_DEVICE_IP", "127.0.0.1");
        Environment.SetEnvironmentVariable("CLOUDHOME_DEVICE_PORT", home.LanPort.ToString());
        typeof(Program).GetMethod("Start_" + (args.Length > 0 ? args[0] : "app"), BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
        Thread.Sleep(1000);
        Console.WriteLine(Describe(Xamarin.Forms.Platform.Android.Platform.Current.ShownPage));
    }

    /// <summary>
    /// The page's title, then the texts of its elements that are visible, one a line.
    /// </summary>
    public static string Describe(Page page)
    {
        var texts = page.Descendants().OfType<VisualElement>().Where(Shown).Select(e => e switch
        {
            Label label => label.Text,
            Button button => button.Text,
            Entry entry => string.IsNullOrEmpty(entry.Text) ? entry.Placeholder : entry.Text,
            Image image => (image.Source as FileImageSource)?.File,
            _ => null
        });
        return string.Join(Environment.NewLine, texts.Where(t => !string.IsNullOrEmpty(t)).Prepend("[" + page.Title + "]"));
    }

    static bool Shown(Element element) => element is not VisualElement visual || visual.IsVisible && (visual.Parent == null || Shown(visual.Parent));

    static void Start_login()
    {
        Android.App.Activity.Launch<Logintemp.Droid.MainActivity>();
    }
}
