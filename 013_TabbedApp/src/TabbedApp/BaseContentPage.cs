using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace TabbedApp
{
    /// <summary>
    /// Base of the app's pages: tab icons and the launch commands (a scanned barcode, an mbzmod: link).
    /// </summary>
    public class BaseContentPage : ContentPage
    {
        public string SelectedIcon { get; set; }
        public string DefaultIcon { get; set; }

        /// <summary>
        /// An mbzmod: link runs as one; a web address opens in the in-app browser.
        /// </summary>
        public void execBarcodeCmd(INavigation navigation, string strCmd)
        {
            if (strCmd.StartsWith("mbzmod:", StringComparison.OrdinalIgnoreCase))
                mbzmodRun(strCmd);
            else if (strCmd.StartsWith("http://") || strCmd.StartsWith("https://"))
                navigation.PushAsync(new UriWebPage(strCmd, true));
        }

        /// <summary>
        /// mbzmod:NT?pid=..&amp;modid=..&amp;tableid=..&amp;tablenm=..&amp;branchid=..: NT pushes the page that pid names,
        /// MSGPL01 a table's product list, MTOP01 the table-order home of a pre-order table.
        /// </summary>
        public void mbzmodRun(string strCmd)
        {
            string[] cmd = strCmd.Substring("mbzmod:".Length).Split(new[] { '?' }, 2);
            if (cmd[0] != "NT" || cmd.Length < 2)
                return;
            var args = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string pair in cmd[1].Split('&'))
            {
                string[] kv = pair.Split(new[] { '=' }, 2);
                args[kv[0]] = kv.Length > 1 ? Uri.UnescapeDataString(kv[1]) : "";
            }
            long Arg(string name) => args.TryGetValue(name, out string value) && long.TryParse(value, out long n) ? n : 0;
            args.TryGetValue("tablenm", out string tablenm);
            args.TryGetValue("pid", out string pid);
            switch (pid)
            {
                case "MSGPL01":
                    Navigation.PushAsync(new ProdListingPage(Arg("modid"), Arg("tableid"), tablenm, Arg("branchid")));
                    break;
                case "MTOP01":
                    Navigation.PushAsync(new TOMainPage(Arg("modid"), Arg("tableid"), tablenm, Arg("branchid")));
                    break;
            }
        }

        /// <summary>
        /// Asks the user to sign in: the app's login page, modally.
        /// </summary>
        public void doLogin()
        {
            NewLoginPage.Show(Navigation);
        }
    }
}
