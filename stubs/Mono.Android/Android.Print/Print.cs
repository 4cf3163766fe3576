// Stand-in for Android's printing: PrintManager.Print starts a print job and keeps it in Jobs (the print queue of
// this host); a web view's print adapter hands on the page that the web view has loaded.
using System.Collections.Generic;

namespace Android.Print
{
	public partial class PrintManager : Java.Lang.Object
	{
		public readonly List<PrintJob> Jobs = new List<PrintJob> ();

		public PrintJob Print (string printJobName, PrintDocumentAdapter documentAdapter, PrintAttributes attributes)
		{
			var job = new PrintJob (printJobName, documentAdapter);
			lock (Jobs)
				Jobs.Add (job);
			return job;
		}
	}

	public partial class PrintJob : Java.Lang.Object
	{
		internal PrintJob (string name, PrintDocumentAdapter document)
		{
			Name = name;
			Document = document;
		}

		public string Name { get; }
		public PrintDocumentAdapter Document { get; }
	}

	public partial class PrintAttributes : Java.Lang.Object { }

	public abstract partial class PrintDocumentAdapter : Java.Lang.Object { }
}

namespace Android.Webkit
{
	public partial class WebView
	{
		public WebView (Android.Content.Context context) : base (context) { }

		public string Url { get; private set; }
		public string Data { get; private set; }

		public void LoadUrl (string url) => Url = url;

		public void LoadDataWithBaseURL (string baseUrl, string data, string mimeType, string encoding, string historyUrl)
		{
			Url = baseUrl;
			Data = data;
		}

		public Android.Print.PrintDocumentAdapter CreatePrintDocumentAdapter () => new PrintAdapter (this);

		/// <summary>
		/// The document printed: the page the web view shows (its HTML, or its address).
		/// </summary>
		public sealed class PrintAdapter : Android.Print.PrintDocumentAdapter
		{
			internal PrintAdapter (WebView view)
			{
				Url = view.Url;
				Html = view.Data;
			}

			public string Url { get; }
			public string Html { get; }
		}
	}
}
