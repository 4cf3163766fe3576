// Stand-in for the Jsoup binding (Org.Jsoup): Connect(url)...Get() fetches the page and parses it with AngleSharp;
// Select takes a CSS selector. A store page's address (https://play.google.com/...) goes to the setting
// PLAY_STORE_URL where that is set, as a hosts entry would send it to this machine.
using System;
using System.Linq;
using System.Net.Http;
using AngleSharp.Html.Parser;

namespace Org.Jsoup
{
	public static class Jsoup
	{
		public static IConnection Connect (string url) => new Connection (url);
	}

	public interface IConnection
	{
		IConnection Timeout (int millis);
		IConnection UserAgent (string userAgent);
		IConnection Referrer (string referrer);
		Nodes.Document Get ();
	}

	sealed class Connection : IConnection
	{
		const string Store = "https://play.google.com";
		readonly HttpClient client = new HttpClient ();
		readonly string url;

		public Connection (string url)
		{
			var store = System.Environment.GetEnvironmentVariable ("PLAY_STORE_URL");
			this.url = store != null && url.StartsWith (Store) ? store + url.Substring (Store.Length) : url;
		}

		/// <summary>
		/// A timeout of 0 throws here, because HttpClient rejects a zero timeout, whereas Jsoup
		/// treats 0 as no timeout.
		/// </summary>
		public IConnection Timeout (int millis) { client.Timeout = TimeSpan.FromMilliseconds (millis); return this; }
		public IConnection UserAgent (string userAgent) { client.DefaultRequestHeaders.UserAgent.ParseAdd (userAgent); return this; }
		public IConnection Referrer (string referrer) { client.DefaultRequestHeaders.Referrer = new Uri (referrer); return this; }

		public Nodes.Document Get ()
		{
			try {
				return new Nodes.Document (new HtmlParser ().ParseDocument (client.GetStringAsync (url).Result));
			} catch (Exception e) {
				throw new Java.IO.IOException (e.GetBaseException ().Message);
			}
		}
	}
}

namespace Org.Jsoup.Nodes
{
	public class Element : Java.Lang.Object
	{
		internal readonly AngleSharp.Dom.IElement element;
		internal Element (AngleSharp.Dom.IElement element) { this.element = element; }

		public Select.Elements Select (string cssQuery) => new Select.Elements (element.QuerySelectorAll (cssQuery).Select (e => new Element (e)));
		/// <summary>
		/// Jsoup normalises whitespace inside the own text; here inner spaces and line breaks are
		/// kept and only the ends are trimmed.
		/// </summary>
		public string OwnText () => string.Concat (element.ChildNodes.OfType<AngleSharp.Dom.IText> ().Select (t => t.Data)).Trim ();
		public override string ToString () => element.OuterHtml;
	}

	public class Document : Element
	{
		internal Document (AngleSharp.Html.Dom.IHtmlDocument document) : base (document.DocumentElement) { }
	}
}

namespace Org.Jsoup.Select
{
	public class Elements : Java.Lang.Object
	{
		readonly Nodes.Element [] items;
		internal Elements (System.Collections.Generic.IEnumerable<Nodes.Element> items) { this.items = items.ToArray (); }
		public Nodes.Element First () => items.FirstOrDefault ();
	}
}
