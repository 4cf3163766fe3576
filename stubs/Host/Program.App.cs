// The app's start (no argument): Android makes the application, then launches the main activity; unless the login
// page is shown over it, the tab bar is printed once its tabs are all in, the tab titles with " | " between them.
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
        if (Xamarin.Forms.Platform.Android.Platform.Current.ModalStack.Count > 0)
            return;
        var tabs = (Xamarin.Forms.TabbedPage)TabbedApp.App.Navi.RootPage;
        for (int i = 0; i < 100 && tabs.Children.Count == 0; i++)
            Thread.Sleep(100);
        // The tabs are added in one step on the main looper; a step there waits for it to end and sees them all.
        Xamarin.Forms.Platform.Android.MainLooper.Context.Send(_ => Console.WriteLine(string.Join(" | ", tabs.Children.Select(t => t.Title))), null);
    }
}
