// The app's start (no argument): Android makes the application, then launches the main activity; the tab bar shown
// is printed once the tabs have come, the tab titles with " | " between them.
using System;
using System.Linq;
using System.Threading;

partial class Program
{
    static void Start_app()
    {
        Environment.SetEnvironmentVariable("TABBEDAPP_APPID", Environment.GetEnvironmentVariable("TABBEDAPP_APPID") ?? "1");
        new TabbedApp.Droid.MainApplication(IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer).OnCreate();
        Android.App.Activity.Launch<TabbedApp.Droid.MainActivity>();
        var tabs = (Xamarin.Forms.TabbedPage)TabbedApp.App.Navi.RootPage;
        for (int i = 0; i < 100 && tabs.Children.Count == 0; i++)
            Thread.Sleep(100);
        Console.WriteLine(string.Join(" | ", tabs.Children.Select(t => t.Title)));
    }
}
