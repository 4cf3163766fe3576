// Stand-in for the app's HTTP back end (the "Tortarex" API at GlobalVar.TortarexAPIURL): an HttpListener on 127.0.0.1
// at a free port, speaking the app's encrypted GET protocol with the app's own cipher and key:
// - /api/GetData/Get?type=<enc message name>&content=<enc JSON>: the handler in Api for that name gets the request
//   JSON; its reply object goes back as a JSON string of the encrypted reply JSON;
// - a path in Files (e.g. an icon): those bytes;
// - /{Area}/{Action}?...: the handler in Routes["Area/Action"] gets the query and returns the body as it is sent.
// To add an area: a file Server.<Area>.cs with `partial class Server { void Area<Name>() { Api["NMsg"] = req => ...;
// Routes["menuV2/GetTabShortcut"] = query => ...; } }` (every method named Area* runs when the server starts; Signed
// adds a route for the signed-in user), its data in seed/<area>.json, read with Seed("<area>"). Handlers run one at a
// time.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Crypto.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Tortarex;

namespace TortarexServer
{
    public partial class Server : IDisposable
    {
        readonly HttpListener _listener = new HttpListener();
        readonly Dictionary<string, Func<JObject, object>> Api = new Dictionary<string, Func<JObject, object>>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, Func<NameValueCollection, string>> Routes = new Dictionary<string, Func<NameValueCollection, string>>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// The base address, e.g. http://127.0.0.1:40123
        /// </summary>
        public string Url { get; }

        public Server()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            foreach (var area in GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic).Where(m => m.Name.StartsWith("Area")))
                area.Invoke(this, null);
            _listener.Prefixes.Add(Url + "/");
            _listener.Start();
            Task.Run(Listen);
        }

        async Task Listen()
        {
            while (true)
            {
                HttpListenerContext context;
                try { context = await _listener.GetContextAsync(); }
                catch { return; }
                _ = Task.Run(() => Answer(context));
            }
        }

        void Answer(HttpListenerContext context)
        {
            var query = context.Request.QueryString;
            string path = context.Request.Url.AbsolutePath.Trim('/'), body;
            if (Files.TryGetValue(path, out var file)) { context.Response.OutputStream.Write(file); context.Response.Close(); return; }
            try
            {
                lock (Api)
                    body = path.Equals("api/GetData/Get", StringComparison.OrdinalIgnoreCase)
                        ? JsonConvert.SerializeObject(Encrypt(JsonConvert.SerializeObject(Api[Decrypt(query["type"])](JObject.Parse(Decrypt(query["content"]))))))
                        : Routes[path](query);
            }
            catch (KeyNotFoundException)
            {
                context.Response.StatusCode = 404;
                body = "";
            }
            catch (Exception e)
            {
                context.Response.StatusCode = 400;
                body = e.Message;
            }
            var bytes = Encoding.UTF8.GetBytes(body);
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        public static string Encrypt(string text) => StringCipher.Encrypt(text, GlobalVar.enc_Passw);
        public static string Decrypt(string text) => StringCipher.Decrypt(text, GlobalVar.enc_Passw);

        // A route that answers the signed-in user (the request's GUIDMMSS, a session of the login area).
        void Signed(string route, Func<JObject, string, NameValueCollection, object> answer) =>
            Routes[route] = query =>
            {
                var req = JObject.Parse(Decrypt(query["content"]));
                return Reply(Sessions.TryGetValue((string)req["GUIDMMSS"] ?? "", out var user) ? answer(req, user, query) : Failed("Please login again"));
            };
        static string Reply(object o) => Encrypt(JsonConvert.SerializeObject(o));
        // A blank 1x1 PNG image: the tab icons and the smart-home QR images.
        static readonly byte[] BlankPng = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAAC0lEQVR4nGNgAAIAAAUAAXpeqz8AAAAASUVORK5CYII=");
        static JObject Seed(string area) => JObject.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "seed", area + ".json")));
        static object Ok() => new { status = 1 };
        static object Failed(string message) => new { status = 0, errMessage = message, showErr2MobileUser = true };

        public void Dispose() => _listener.Close();
    }
}
